/*
 * Carries out a refund by loading the terminal and asking the device adapter to refund the given
 * transaction and amount. The terminal is saved only when the adapter succeeds, and the resulting
 * PosTransaction is returned.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.PosTerminals.Refund;
using Raltefen.Connector.UseCases.Services;

using CSharpFunctionalExtensions;

internal class RefundPosTerminalQueryHandler : IQueryHandler<PosTerminalRefundQuery, PosTransaction>
{
    private readonly IPosTerminalsRepository _posTerminalsRepository;
    private readonly IPosTerminalDeviceAdapter _posTerminalDeviceAdapter;

    public RefundPosTerminalQueryHandler(IPosTerminalsRepository posTerminalsRepository,
        IPosTerminalDeviceAdapter posTerminalDeviceAdapter)
    {
        _posTerminalsRepository = posTerminalsRepository;
        _posTerminalDeviceAdapter = posTerminalDeviceAdapter;
    }

    public async Task<Result<PosTransaction>> Handle(PosTerminalRefundQuery request,
        CancellationToken cancellationToken)
    {
        var posTerminal = await _posTerminalsRepository.GetById(request.Id, cancellationToken);

        // The null-forgiving operator assumes the terminal exists, which the refund validator's
        // lookup checks.
        var result = await _posTerminalDeviceAdapter
            .Refund(posTerminal!, request.RefundTransaction, request.Amount, cancellationToken);

        if (result.IsFailure)
            return result;

        // Saving comes after the failure check, so a failed refund leaves the stored terminal
        // unchanged.
        await _posTerminalsRepository.Update(posTerminal!, cancellationToken);

        return result.Value;
    }
}
