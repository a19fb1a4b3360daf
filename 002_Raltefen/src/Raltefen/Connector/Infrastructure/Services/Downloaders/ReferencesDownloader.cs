/*
 * Synchronizes two local reference tables, units of measure and banks, with lists fetched from a
 * remote API. Each sync method makes one remote call through the wrapper that returns a result
 * instead of throwing. On success it loads all local records once and walks the remote list,
 * inserting unknown ids and updating known ones through the repository. Both methods follow the
 * same sequence and share no state besides the injected dependencies, so they can be called in any
 * order.
 */
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Banks;
using Raltefen.Contracts.Units;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

#nullable enable
namespace Raltefen.Connector.Infrastructure.Services.Downloaders;

internal class ReferencesDownloader : IReferencesDownloader
{
    private readonly ISafeApi<IRaltefenApi> _api;
    private readonly IUnitsRepository _unitsRepository;
    private readonly IBanksRepository _banksRepository;
    private readonly ILogger<ReferencesDownloader> _logger;

    public ReferencesDownloader(
        ISafeApi<IRaltefenApi> api,
        IUnitsRepository unitsRepository,
        IBanksRepository banksRepository,
        ILogger<ReferencesDownloader> logger)
    {
        _api = api;
        _unitsRepository = unitsRepository;
        _banksRepository = banksRepository;
        _logger = logger;
    }

    public async Task<UnitResult<OperationError>> SyncUnits(CancellationToken cancelToken)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для единиц измерения (Компания: {companyId})", new CompanyId(Guid.Empty));

        // A failed remote call is logged and its error returned before the repository is read, so
        // a connection problem leaves local units untouched.
        var remoteCallResult = await _api.Execute(x => x.GetAllUnits(cancelToken));
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        var units = remoteCallResult.Value;
        _logger.LogInformation(EventId.Download, "Успешно загружены единицы измерения (Количество: {count})", units.Length);

        // Local units are loaded once; every remote item is then matched by a linear search over
        // this list, so matching work grows with remote count times local count.
        var localUnits = await _unitsRepository.GetAll(cancelToken);

        var totalInsert = 0;
        var totalUpdate = 0;
        foreach (var x in units)
        {
            var id = new UnitId(x.Id);
            var name = new LocalizableString(x.Name);
            // SingleOrDefault throws if two local units share this id, which aborts the rest of
            // the loop.
            var existedUnit = localUnits.SingleOrDefault(y => y.Id == id);
            if (existedUnit is null)
            {
                // An id not found locally becomes a new entity built entirely from the remote
                // fields.
                var unit = new Domain.Entities.Unit(id, name, x.HasWeight, x.Code, x.Multiplier);
                await _unitsRepository.Save(unit, cancelToken);
                ++totalInsert;
            }
            else
            {
                // A matched unit is overwritten with the remote values and saved; the update
                // counter grows for every match, whether or not any field actually changed.
                existedUnit.Update(name, x.HasWeight, x.Code, x.Multiplier);
                await _unitsRepository.Update(existedUnit, cancelToken);
                ++totalUpdate;
            }
        }

        // Local units missing from the remote list are kept, so the removal count is always logged
        // as 0. For example, 5 remote units with 3 already stored give 2 inserts and 3 updates.
        _logger.LogInformation(EventId.Download, "Обработаны справочник единиц измерения. (Изменения: {totalUpdate}; Добавлений: {totalUpdate}; Удалений {totalRemove}", totalUpdate, totalInsert, 0);
        return UnitResult.Success<OperationError>();
    }

    public async Task<UnitResult<OperationError>> SyncBanks(CancellationToken cancelToken)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для банков (Компания: {companyId})", new CompanyId(Guid.Empty));

        // Banks follow the same sequence as units: a failed call returns its error before any
        // local read or write.
        var remoteCallResult = await _api.Execute(x => x.GetBanks(cancelToken));
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        var banks = remoteCallResult.Value;
        _logger.LogInformation(EventId.Download, "Успешно загружены банки (Количество: {count})", banks.Length);

        var localBanks = await _banksRepository.GetAll(cancelToken);

        var totalInsert = 0;
        var totalUpdate = 0;
        foreach (var x in banks)
        {
            var id = new BankId(x.Id);
            var name = new LocalizableString(x.Name);
            // As with units, a duplicate local bank id makes SingleOrDefault throw.
            var existedBank = localBanks.SingleOrDefault(y => y.Id == id);
            if (existedBank is null)
            {
                var bank = new Domain.Entities.Bank(id, name, x.Bik);
                await _banksRepository.Save(bank, cancelToken);
                ++totalInsert;
            }
            else
            {
                // An existing bank gets the remote name and Bik, and is then persisted.
                existedBank.Update(name, x.Bik);
                await _banksRepository.Update(existedBank, cancelToken);
                ++totalUpdate;
            }
        }

        // Banks present only locally are never deleted here, which is why the removal count is
        // logged as 0.
        _logger.LogInformation(EventId.Download, "Обработаны справочник банков. (Изменения: {totalUpdate}; Добавлений: {totalUpdate}; Удалений {totalRemove}", totalUpdate, totalInsert, 0);
        return UnitResult.Success<OperationError>();
    }
}
