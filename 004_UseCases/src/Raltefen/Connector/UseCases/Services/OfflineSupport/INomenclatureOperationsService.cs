/*
 * Declares nomenclature operations for offline support: editing an item and reading its remains
 * across warehouses, with failures returned as OperationError.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.OfflineSupport;

public interface INomenclatureOperationsService
{
    /// <summary>
    /// One element of the GetActualRemains array, giving the quantity held in one warehouse.
    /// </summary>
    public record NomenclatureActualRemains(Guid WarehouseId, string WarehouseName, decimal Quantity);

    Task<UnitResult<OperationError>> EditNomenclature(
        Nomenclature nomenclature, CancellationToken ct);

    Task<Result<NomenclatureActualRemains[], OperationError>> GetActualRemains(
        NomenclatureId nomenclatureId, CancellationToken ct);
}
