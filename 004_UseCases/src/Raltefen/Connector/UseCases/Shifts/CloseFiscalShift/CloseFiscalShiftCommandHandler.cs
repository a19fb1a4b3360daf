/*
 * Sends the cashbox id through _offline to the cashbox operations service's CloseFiscalShift and
 * turns the outcome into the handler's result. A failure is converted to the result type
 * unchanged, and a success returns the response's Data. No repository is read or written.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Shifts.CloseFiscalShift;

/// <summary>
/// Closes the cashbox's fiscal shift through the operation service; nothing is stored here.
/// </summary>
internal class CloseFiscalShiftCommandHandler : ICommandHandler<CloseFiscalShiftCommand, CloseFiscalShiftResult>
{
    private readonly IOffline<ICashboxOperationsService> _offline;

    public CloseFiscalShiftCommandHandler(IOffline<ICashboxOperationsService> offline)
    {
        _offline = offline;
    }

    public async Task<Result<CloseFiscalShiftResult>> Handle(CloseFiscalShiftCommand request, CancellationToken cancellationToken)
    {
        // Only the cashbox id goes out. The handler loads and checks no shift before the call.
        var result = await _offline.Execute(service => service.CloseFiscalShift(request.CashboxId, cancellationToken), cancellationToken);
        return result.IsFailure
            ? result.ConvertFailure<CloseFiscalShiftResult>()
            : Result.Success(result.Value.Data);
    }
}
