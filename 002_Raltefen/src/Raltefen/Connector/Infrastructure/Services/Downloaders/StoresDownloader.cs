/*
 * Brings the local stores in line with the list the back end returns for the company. For each
 * remote store it builds the name, address and licence and looks up the default and available
 * prices in the local price repository. It then either creates a Store or refreshes the existing
 * one, copies the archive flag and reconciles the store's warehouse links through SyncWarehouses
 * before saving or updating it. Prices are only read here, never created. Stores missing from the
 * reply are left as they are. The counts of inserts and updates go to the log.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Stores;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Infrastructure.Services.Downloaders;

/// <summary>
/// Mirrors the company's stores, archived ones included, with their licence, the price lists
/// already stored here and their warehouses (a warehouse not stored yet is stored from its short
/// entry, the warehouses' download completes it).
/// </summary>
internal class StoresDownloader : IStoresDownloader
{
    private readonly ISafeApi<IRaltefenApi> _api;
    private readonly IStoresRepository _storesRepository;
    private readonly IWarehousesRepository _warehousesRepository;
    private readonly IPricesRepository _pricesRepository;
    private readonly ILogger<StoresDownloader> _logger;

    public StoresDownloader(
        ISafeApi<IRaltefenApi> api,
        IStoresRepository storesRepository,
        IWarehousesRepository warehousesRepository,
        IPricesRepository pricesRepository,
        ILogger<StoresDownloader> logger)
    {
        _api = api;
        _storesRepository = storesRepository;
        _warehousesRepository = warehousesRepository;
        _pricesRepository = pricesRepository;
        _logger = logger;
    }

    public async Task<UnitResult<OperationError>> SyncAvailableStores(Company company, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для торговых точек (Компания: {companyId})", company.Id);

        var remoteCallResult = await _api.Execute(x => x.GetAvailableStores(true, ct));
        // A failed call returns before any store or warehouse is written.
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        var totalInsert = 0;
        var totalUpdate = 0;
        foreach (var x in remoteCallResult.Value)
        {
            var id = new StoreId(x.Id);
            var name = new LocalizableString(x.Name);
            // A missing address becomes an empty localizable string, not null.
            var address = new Address(new LocalizableString(x.Address ?? string.Empty));
            var license = ToLicense(x.License);
            // With no default price id, or with an id that is not stored locally, defaultPrice
            // stays null.
            var defaultPrice = x.DefaultPriceId is { } defaultPriceId ? await _pricesRepository.GetById(new PriceId(defaultPriceId), ct) : null;
            var availablePrices = new List<Price>();
            // A null id list counts as empty. Ids with no local price are skipped silently, so
            // availablePrices can be shorter than the remote list.
            foreach (var priceId in x.AvailablePriceIds ?? [])
                if (await _pricesRepository.GetById(new PriceId(priceId), ct) is { } price)
                    availablePrices.Add(price);

            var store = await _storesRepository.GetById(id, ct);
            // isNew decides both how the store is obtained here and whether Save or Update is
            // called at the end of the loop.
            var isNew = store is null;
            if (isNew)
                store = new Store(id, company, name, address, license, defaultPrice!);
            else
            {
                // An existing store keeps its identity and company and only its name, address and
                // licence change here. Prices, the archive flag and warehouses are applied below
                // on both paths.
                store!.Update(name, address);
                store.ChangeLicense(license);
            }
            // The default price is one of the available ones; a price not stored here yet is left
            // out until the prices are downloaded.
            store.UpdatePrices(defaultPrice!, availablePrices.ToArray());
            store.ChangeArchivedState(x.Archived);
            // Warehouse links are reconciled before the store is persisted, so the saved store
            // carries them. A missing list counts as empty, which removes every link.
            await SyncWarehouses(store, company, x.Warehouses ?? [], ct);

            if (isNew)
            {
                await _storesRepository.Save(store, ct);
                ++totalInsert;
            }
            else
            {
                await _storesRepository.Update(store, ct);
                ++totalUpdate;
            }
        }

        _logger.LogInformation(EventId.Download, "Обработан справочник торговых точек. (Изменения: {totalUpdate}; Добавлений: {totalInsert})", totalUpdate, totalInsert);
        return UnitResult.Success<OperationError>();
    }

    /// <summary>
    /// Makes the store's warehouse links match the remote list. Links whose warehouse id is not in
    /// the list are removed first. Each listed warehouse is then looked up and, when absent, stored
    /// from its id and name with an empty address. Access to it is then added, and SetMain is
    /// called for each entry flagged IsMain, in list order.
    /// </summary>
    private async Task SyncWarehouses(Store store, Company company, WarehouseForStoreDto[] remote, CancellationToken ct)
    {
        // ToArray materializes the selection, so RemoveAccess does not run while the store's links
        // are still being enumerated.
        foreach (var link in store.GetWarehouses().Where(l => remote.All(r => r.Id != l.Warehouse.Id.Value)).ToArray())
            store.RemoveAccess(link.Warehouse);

        foreach (var x in remote)
        {
            var warehouse = await _warehousesRepository.GetById(new WarehouseId(x.Id), ct);
            if (warehouse is null)
            {
                warehouse = new Warehouse(new WarehouseId(x.Id), company, new LocalizableString(x.Name), new Address(new LocalizableString(string.Empty)));
                await _warehousesRepository.Save(warehouse, ct);
            }
            store.AddAccess(warehouse);
            if (x.IsMain)
                store.SetMain(warehouse);
        }
    }

    /// <summary>
    /// The expiry dates are compared with local time (License.AlreadyExpired).
    /// </summary>
    private static License ToLicense(StoreDto.StoreLicenseDto? x) => new(
        x?.Name ?? string.Empty,
        (LicenseStatus)(int)(x?.Status ?? 0),
        x?.CurrentExpiring?.ToLocalTime(),
        x?.AllExpiring?.ToLocalTime(),
        x?.NextActivationDate,
        (x?.Features ?? []).Select(f => (TariffFeature)f).ToArray());
}
