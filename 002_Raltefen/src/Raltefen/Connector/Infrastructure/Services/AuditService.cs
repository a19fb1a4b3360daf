/*
 * Sends the positions cancelled from a receipt to the back end through the safe API wrapper,
 * mapping each one to its nomenclature id and quantity. The call's result is checked with
 * EnsureSuccess inside the wrapper's delegate.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Audit;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Infrastructure.Services;

/// <summary>
/// Reports the positions removed from a receipt before it was paid to the back end.
/// </summary>
internal class AuditService : IAuditService
{
    private readonly ISafeApi<IRaltefenApi> _api;

    public AuditService(ISafeApi<IRaltefenApi> api)
    {
        _api = api;
    }

    /// <summary>
    /// Positions keep their order, and an empty array still sends a request with no positions. The
    /// operation date is passed unchanged.
    /// </summary>
    public Task<UnitResult<OperationError>> TrackCanceledPositions(CashboxId cashboxId, EmployeeId employeeId, ClientDateTime operationDate,
        IAuditService.CanceledPosition[] canceledPositions, CancellationToken ct) =>
        _api.Execute(async x => (await x.TrackCanceledPositions(new TrackCanceledPositionsRequest
        {
            CashboxId = cashboxId.Value,
            EmployeeId = employeeId.Value,
            OperationDate = operationDate,
            CanceledPositions = canceledPositions
                .Select(p => new TrackCanceledPositionsRequest.CanceledPosition(p.NomenclatureId.Value, p.Quantity.Value)).ToArray(),
        }, ct)).EnsureSuccess());
}
