/*
 * Brings the local warehouses of a company in line with the back end's list. All warehouses stored
 * for the company are loaded once up front, and each remote entry is matched against them by id.
 * An unmatched entry is created with its archive flag and saved. A matched one gets its name,
 * address and archive flag overwritten and is updated. Warehouses missing from the reply are not
 * deleted.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Infrastructure.Services.Downloaders;

/// <summary>
/// Mirrors the company's warehouses, archived ones included (their archive flag is copied).
/// </summary>
internal class WarehousesDownloader : IWarehousesDownloader
{
    private readonly ISafeApi<IRaltefenApi> _api;
    private readonly IWarehousesRepository _warehousesRepository;
    private readonly ILogger<WarehousesDownloader> _logger;

    public WarehousesDownloader(ISafeApi<IRaltefenApi> api, IWarehousesRepository warehousesRepository, ILogger<WarehousesDownloader> logger)
    {
        _api = api;
        _warehousesRepository = warehousesRepository;
        _logger = logger;
    }

    public async Task<UnitResult<OperationError>> SyncAvailableWarehouses(Company company, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для складов (Компания: {companyId})", company.Id);

        var remoteCallResult = await _api.Execute(x => x.GetAvailableWarehouses(true, ct));
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        // The matching below runs against this in-memory list, so the loop issues no lookup query
        // per remote entry.
        var localWarehouses = await _warehousesRepository.GetByCompany(company.Id, ct);

        var totalInsert = 0;
        var totalUpdate = 0;
        foreach (var x in remoteCallResult.Value)
        {
            var id = new WarehouseId(x.Id);
            var name = new LocalizableString(x.Name);
            var address = new Address(new LocalizableString(x.Address ?? string.Empty));
            // SingleOrDefault throws if more than one local warehouse carries the id. A warehouse
            // that StoresDownloader.SyncWarehouses stored with an empty address is found here and
            // gets its real address.
            var warehouse = localWarehouses.SingleOrDefault(y => y.Id == id);
            if (warehouse is null)
            {
                warehouse = new Warehouse(id, company, name, address);
                // The flag is set before Save, so a new warehouse is stored already in its remote
                // archived state.
                warehouse.ChangeArchivedState(x.Archived);
                await _warehousesRepository.Save(warehouse, ct);
                ++totalInsert;
            }
            else
            {
                warehouse.Rename(name);
                warehouse.ChangeAddress(address);
                warehouse.ChangeArchivedState(x.Archived);
                await _warehousesRepository.Update(warehouse, ct);
                ++totalUpdate;
            }
        }

        _logger.LogInformation(EventId.Download, "Обработан справочник складов. (Изменения: {totalUpdate}; Добавлений: {totalInsert})", totalUpdate, totalInsert);
        return UnitResult.Success<OperationError>();
    }
}
