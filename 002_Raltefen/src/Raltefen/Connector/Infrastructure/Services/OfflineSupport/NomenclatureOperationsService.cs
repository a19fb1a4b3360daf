/*
 * Edits an item's card and reads its remains in every warehouse. The online service calls the back
 * end; the offline service queues the edit as an event. `NomenclatureRequests.Edit` builds the one
 * request both edit paths send. Remains are available only online; offline they return the
 * context's `OfflineNotSupported` result.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Nomenclature;
using CSharpFunctionalExtensions;
using static Raltefen.Connector.UseCases.Services.OfflineSupport.INomenclatureOperationsService;

namespace Raltefen.Connector.Infrastructure.Services.OfflineSupport;

/// <summary>
/// Only `Name.Ru` is sent as the name. Each optional field becomes null when the item lacks it,
/// e.g. an item with no article sends a null article. Null additional barcodes stay null, while an
/// empty list becomes an empty array. The three literal nulls are the same for every edit.
/// </summary>
internal static class NomenclatureRequests
{
    /// <summary>
    /// The item as it stands locally; what the connector does not keep (prices per price list,
    /// prescriptions, variations) is left out, so the back end keeps its own.
    /// </summary>
    public static EditNomenclatureRequest Edit(Nomenclature nomenclature) => new(
        nomenclature.Name.Ru,
        nomenclature.Article?.Value,
        nomenclature.Unit?.Id.Value,
        nomenclature.Category?.Id.Value,
        nomenclature.SellPrice?.Value,
        nomenclature.PurchasePrice?.Value,
        nomenclature.Barcode?.Value,
        nomenclature.AdditionalBarcodes?.Select(x => x.Value).ToArray(),
        nomenclature.VatRate?.Value,
        null,
        nomenclature.IsQuick,
        null,
        null,
        nomenclature.IsMarked,
        nomenclature.Ntin?.Value);
}

/// <summary>
/// Each method sends one request through `_api.Execute` and returns its result, converting only
/// successful replies.
/// </summary>
internal class OnlineNomenclatureOperationsService : INomenclatureOperationsService
{
    private readonly ISafeApi<IRaltefenApi> _api;

    public OnlineNomenclatureOperationsService(ISafeApi<IRaltefenApi> api)
    {
        _api = api;
    }

    /// <summary>
    /// The item id goes to the endpoint separately from the edit request.
    /// </summary>
    public Task<UnitResult<OperationError>> EditNomenclature(Nomenclature nomenclature, CancellationToken ct) =>
        _api.Execute(x => x.EditNomenclature(nomenclature.Id.Value, NomenclatureRequests.Edit(nomenclature), ct));

    /// <summary>
    /// Each remote entry becomes a remains record with warehouse id, warehouse name and quantity.
    /// An empty reply gives an empty array rather than a failure.
    /// </summary>
    public async Task<Result<NomenclatureActualRemains[], OperationError>> GetActualRemains(NomenclatureId nomenclatureId, CancellationToken ct) =>
        (await _api.Execute(x => x.GetActualRemains(nomenclatureId.Value, ct)))
        .Map(items => items.Select(x => new NomenclatureActualRemains(x.Warehouse.Id, x.Warehouse.Name, x.Quantity)).ToArray());
}

internal class OfflineNomenclatureOperationsService : INomenclatureOperationsService
{
    private readonly IOfflineExecutionContext _context;

    public OfflineNomenclatureOperationsService(IOfflineExecutionContext context)
    {
        _context = context;
    }

    /// <summary>
    /// Each edit is queued as its own event, keyed by the item id and holding the whole card as it
    /// stands at that moment.
    /// </summary>
    public async Task<UnitResult<OperationError>> EditNomenclature(Nomenclature nomenclature, CancellationToken ct)
    {
        await _context.SaveOfflineOperation(EventName.EditNomenclature, nomenclature.Id.Value, NomenclatureRequests.Edit(nomenclature), ct);
        return UnitResult.Success<OperationError>();
    }

    /// <summary>
    /// Remains in other warehouses are known only to the back end.
    /// </summary>
    public Task<Result<NomenclatureActualRemains[], OperationError>> GetActualRemains(NomenclatureId nomenclatureId, CancellationToken ct) =>
        Task.FromResult(_context.OfflineNotSupported<NomenclatureActualRemains[]>());
}
