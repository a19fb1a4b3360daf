/*
 * Brings a cashbox's local shifts in line with the remote service. All remote shifts are fetched
 * page by page, each remote id is mapped to a local id, and the result is matched against the
 * cashbox's local shifts. Unknown shifts are created, and shifts closed remotely are closed
 * locally. New shifts are saved and matched ones updated, and at most one open shift is admitted.
 * Sync is refused while the sync queue still holds pending events.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Shift;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;
using Refit;
using EntityType = Raltefen.Connector.Infrastructure.Services.OfflineSync.EntityType;

namespace Raltefen.Connector.Infrastructure.Services.OfflineSync.Downloaders;

internal class ShiftsDownloader : IShiftsDownloader {

    /// <summary>
    /// Page size handed to PagedFetcher for each GetShifts request.
    /// </summary>
    private const int MaxPageSize = 500;

    private readonly IShiftsRepository               _shiftsRepository;
    private readonly IEmployeesRepository            _employeesRepository;
    private readonly ISafeApi<IRaltefenApi>            _api;
    private readonly EntityIdMapper                  _guidTranslations;
    private readonly ISyncQueueService               _syncQueueService;
    private readonly ILogger<ShiftsDownloader>       _logger;
    private readonly PagedFetcher                    _entityCacheDownloaderFacade;

    public ShiftsDownloader(
        IShiftsRepository      shiftsRepository,
        IEmployeesRepository   employeesRepository,
        ISafeApi<IRaltefenApi>   api,
        EntityIdMapper         guidTranslations,
        ISyncQueueService      syncQueueService,
        ILogger<ShiftsDownloader> logger,
        PagedFetcher           entityCacheDownloaderFacade
    ) {
        _shiftsRepository     = shiftsRepository;
        _employeesRepository  = employeesRepository;
        _api                  = api;
        _guidTranslations     = guidTranslations;
        _syncQueueService     = syncQueueService;
        _logger               = logger;
        _entityCacheDownloaderFacade = entityCacheDownloaderFacade;
    }

    public async Task<UnitResult<OperationError>> SyncShifts(
        Cashbox           cashbox,
        CancellationToken ct
    ) {
        // Returns a HavePendingEvents error before any remote call when the sync queue still has
        // events.
        var hasEvents = await _syncQueueService.HasPendingEventsAsync(ct);
        if (hasEvents)
            return new OperationError(ErrorCode.HavePendingEvents.ToString(), false);

        Log.SyncingShifts(_logger, cashbox.Name.Ru, cashbox.Company.Id);

        var search = new ShiftCriteriaRequest();

        // GetAll pages through GetShifts, wrapping each request in _api.Execute. It yields either
        // every item or one failure.
        var remote = await _entityCacheDownloaderFacade.GetAll<ShiftListItemDto, ShiftCriteriaRequest>(search,
            x => _api.Execute(a => a.GetShifts(cashbox.Id,x,ct))
            ,MaxPageSize);

        if (remote.IsFailure) {
            Log.ErrorOnSyncingShifts(_logger,cashbox.Name.Ru,remote.Error.Text);
            return remote.Error;
        }

        var remoteShifts = remote.Value;
        
        Log.RemoteCountEntities(_logger,cashbox.Name.Ru,remoteShifts.Length);
        
        var localShifts = await _shiftsRepository.GetBy(ShiftSpecs.ByCashbox(cashbox.Id), ct);
        
        // Keyed by local ShiftId, because remote ids are translated before lookup. ToDictionary
        // throws if two local shifts share an id.
        var mapLocalShifts = localShifts.ToDictionary(x => x.Id);
        
        // True when a local shift of this cashbox has no ClosedDate, meaning it is still open.
        var hasOnClose = localShifts.Any(x => x.ClosedDate == null);
        
        var newShifts = new List<Shift>();
        var oldShifts = new List<Shift>();
        
        // Closed shifts are handled first so that local shifts closed remotely no longer count as open.
        foreach (var remoteShift in remoteShifts.OrderBy(x => x.ClosedDate == null)) {

            // The remote id is translated to the local id space so it can match keys in
            // mapLocalShifts.
            var id = await _guidTranslations.Translate(EntityType.Shift, remoteShift.Id, ct);

            var shiftId    = new ShiftId(id);
            var number     = new ShiftNumber(remoteShift.Number);
            var openedDate = new ClientDateTime(remoteShift.OpenedDate);
            
            var shift = mapLocalShifts.GetValueOrDefault(shiftId);

            // Stays Money.Zero for both creating and closing a shift; no remote total is used.
            var totalSales = Money.Zero;  
            
            if(shift == null) {
                
                // An unknown open shift is skipped while another shift is open. For example, with
                // local open shift A still open after the closed ones, remote open shift B is
                // logged and dropped.
                if (remoteShift.ClosedDate == null && hasOnClose) {
                    Log.FoundAnotherShiftOnClose(_logger, cashbox.Name.Ru,cashbox.Id,remoteShift.Number, remoteShift.Id);
                    continue;
                }
                
                var openedEmployee = await GetOrCachedEmployee(new EmployeeId(remoteShift.OpenedBy.Id),cashbox.Company, ct);

                shift = new Shift(shiftId, cashbox, number, openedDate, totalSales, openedEmployee);
                // Once a new open shift is admitted, later unknown open shifts in this run are
                // skipped.
                hasOnClose |= remoteShift.ClosedDate == null;
                
                newShifts.Add(shift);
            }else
                oldShifts.Add(shift);

            // Applies to new and matched shifts alike, so a new shift that is already closed
            // remotely is saved in its closed state.
            if (remoteShift.ClosedDate != null) {
                
                var closedEmployee = await GetOrCachedEmployee(new EmployeeId(remoteShift.ClosedBy.Id), cashbox.Company, ct);

                shift.Close(new ClientDateTime(remoteShift.ClosedDate.Value), totalSales,closedEmployee);
                // Recomputed from the current shift objects rather than left as is. The local list
                // holds the same instances as the dictionary, so a just-closed local shift no
                // longer counts as open.
                hasOnClose = localShifts.Any(x => x.ClosedDate == null) || newShifts.Any(x => x.ClosedDate == null);
            }
        }
        
        // New shifts are saved and matched ones updated; neither call's outcome affects the
        // returned success.
        await _shiftsRepository.Save(newShifts.ToArray(),ct);
        
        await _shiftsRepository.Update(oldShifts.ToArray(),ct);
        
        Log.SaveEntities(_logger,cashbox.Name.Ru,newShifts.Count,oldShifts.Count,0);
        
        return UnitResult.Success<OperationError>();
    }

    /// <summary>
    /// If the employee is not stored locally, the first employee of the company is used instead.
    /// First throws when the company has no employees.
    /// </summary>
    private async Task<Employee> GetOrCachedEmployee(EmployeeId id, Company company, CancellationToken ct) {
        var employee = await _employeesRepository.GetById(id, ct);
        return employee ?? (await _employeesRepository.GetBy(EmployeeSpec.ByCompany(company.Id), ct)).First();
    }
}
