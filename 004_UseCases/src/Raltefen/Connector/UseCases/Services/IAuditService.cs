/*
 * Declares an audit contract that records positions canceled at a cashbox by an employee at a
 * client-side time, with an OperationError result on failure.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services;

public interface IAuditService
{
    public Task<UnitResult<OperationError>> TrackCanceledPositions(CashboxId cashboxId, EmployeeId employeeId, ClientDateTime operationDate,
        CanceledPosition[] canceledPositions, CancellationToken ct);
    /// <summary>
    /// The record is nested, so callers name it IAuditService.CanceledPosition; each entry pairs a
    /// nomenclature id with its quantity.
    /// </summary>
    public record CanceledPosition(NomenclatureId NomenclatureId, Quantity Quantity);
}
