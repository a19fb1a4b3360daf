/*
 * Runs a payment on a stored POS terminal. It loads the terminal by the query's Id and passes it
 * with the amount to the device adapter. The terminal is saved back only when the adapter
 * succeeds.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.PosTerminals.Payment;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

internal class PosTerminalPaymentHandler : IQueryHandler<PosTerminalPaymentQuery,
    PosTransaction>
{
    private readonly IPosTerminalsRepository _repository;
    private readonly IPosTerminalDeviceAdapter _deviceAdapter;

    public PosTerminalPaymentHandler(IPosTerminalsRepository repository,
        IPosTerminalDeviceAdapter deviceAdapter)
    {
        _repository = repository;
        _deviceAdapter = deviceAdapter;
    }

    public async Task<Result<PosTransaction>> Handle(PosTerminalPaymentQuery request,
        CancellationToken cancellationToken)
    {
        var terminal = await _repository.GetById(request.Id, cancellationToken);

        // The null-forgiving operator assumes the lookup found a terminal, which
        // PosTerminalPaymentValidator checks for the same Id.
        var result = await _deviceAdapter.Payment(terminal!, request.Amount, cancellationToken);

        // On failure the adapter's result is returned unchanged and nothing is written to the
        // repository.
        if (result.IsFailure)
            return result;

        await _repository.Update(terminal!, cancellationToken);

        return result.Value;
    }
}
