/*
 * Brings one cashbox's return documents from the back end into the local repository. The sync
 * first refuses to run while the offline queue still holds unsent events. It then fetches all
 * returns for the cashbox through `PagedFetcher` and loads the cashbox's local returns into a
 * dictionary by id. Remote returns already stored take only the back end's fiscalization status;
 * unknown ones are rebuilt in full as domain objects. New and known documents are written in one
 * batch each after the loop.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Documents.ReturnSellDocuments;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Infrastructure.Services.OfflineSync.Downloaders;

/// <summary>
/// Pulls one cashbox's returns from the back office into the local store: new ones are added, known
/// ones take the back end's fiscalization state.
/// </summary>
internal class ReturnSellDocumentsDownloader : IReturnSellDocumentsDownloader
{
    /// <summary>
    /// Passed to `PagedFetcher.GetAll` as the page size for each request.
    /// </summary>
    private const int MaxPageSize = 500;

    private readonly IReturnSellDocumentsRepository _returnSellDocumentsRepository;
    private readonly ISafeApi<IRaltefenApi> _api;
    /// <summary>
    /// Turns a back end shift id into the value used for the local `ShiftId`.
    /// </summary>
    private readonly EntityIdMapper _guidTranslations;
    private readonly ISyncQueueService _syncQueueService;
    private readonly ILogger<ReturnSellDocumentsDownloader> _logger;
    private readonly PagedFetcher _pagedFetcher;

    public ReturnSellDocumentsDownloader(IReturnSellDocumentsRepository returnSellDocumentsRepository,
        ISafeApi<IRaltefenApi> api, EntityIdMapper guidTranslations, ISyncQueueService syncQueueService,
        ILogger<ReturnSellDocumentsDownloader> logger, PagedFetcher pagedFetcher)
    {
        _returnSellDocumentsRepository = returnSellDocumentsRepository;
        _api = api;
        _guidTranslations = guidTranslations;
        _syncQueueService = syncQueueService;
        _logger = logger;
        _pagedFetcher = pagedFetcher;
    }

    /// <summary>
    /// The pending-events failure is returned before any request is made, so nothing is fetched and
    /// nothing local changes.
    /// </summary>
    public async Task<UnitResult<OperationError>> SyncReturnSellDocuments(Cashbox cashbox, CancellationToken ct)
    {
        // Pulling now could overwrite local documents that have not been sent yet.
        if (await _syncQueueService.HasPendingEventsAsync(ct))
            return new OperationError(ErrorCode.HavePendingEvents.ToString(), false);

        // The filter names just this one cashbox.
        var search = new ReturnSellDocumentItemCriteriaRequest
        {
            Filter = new ReturnSellDocumentItemCriteriaRequest.FilterCriteriaRequest { CashboxId = [cashbox.Id.Value] }
        };
        // `GetAll` gives one `Result` for the whole fetch; each page request goes through
        // `_api.Execute`.
        var remote = await _pagedFetcher.GetAll<ReturnSellDocumentSynchronizationDto, ReturnSellDocumentItemCriteriaRequest>(search,
            x => _api.Execute(a => a.GetReturnSellDocuments(x, ct)), MaxPageSize);

        if (remote.IsFailure)
        {
            // On failure the cashbox name and error text are logged, and the same error is
            // returned with no local writes.
            _logger.LogError(EventId.Download, "Ошибка загрузки чеков возвратов (Касса: {cashbox}): {error}", cashbox.Name.Ru, remote.Error.Text);
            return remote.Error;
        }

        Log.RemoteCountEntities(_logger, cashbox.Name.Ru, remote.Value.Length);

        // Keyed by id for lookups; `ToDictionary` throws if two stored returns share an id. Local
        // returns missing from the remote list are neither changed nor removed.
        var local = (await _returnSellDocumentsRepository.GetBy(new NSpecifications.Spec<ReturnSellDocument>(x => x.Cashbox == cashbox.Id), ct))
            .ToDictionary(x => x.Id);
        var newDocuments = new List<ReturnSellDocument>();
        var oldDocuments = new List<ReturnSellDocument>();

        foreach (var x in remote.Value)
        {
            // For a return already stored, only the fiscalization status is replaced; its
            // positions, payments and totals stay as they are locally.
            if (local.TryGetValue(new DocumentId(x.Id), out var known))
            {
                known.ChangeFiscalizationStatus((FiscalizationStatus)x.FiscalizationStatus);
                oldDocuments.Add(known);
                continue;
            }

            // Each new return awaits its own shift id translation inside the loop.
            var shiftId = new ShiftId(await _guidTranslations.Translate(EntityType.Shift, x.ShiftId, ct));
            // Null position, universal position and payment arrays count as empty. A missing VAT
            // rate, price id or markup becomes null, and the cashbox object itself is passed.
            var document = new ReturnSellDocument(new DocumentId(x.Id), shiftId, cashbox, new WarehouseId(x.WarehouseId),
                new EmployeeId(x.EmployeeId), new DocumentId(x.SellDocumentId), new DocumentNumber(x.Number),
                new ClientDateTime(x.OperationDate),
                (x.Positions ?? []).Select(p => new ReturnSellPosition(p.Order, new NomenclatureId(p.Nomenclature),
                    new Quantity(p.Quantity), new PositiveMoney(p.Price), new PositiveMoney(p.Total),
                    p.VatRate is null ? null! : new Percent(p.VatRate.Value), p.PriceId is null ? null! : new PriceId(p.PriceId.Value),
                    (p.Marks ?? []).Select(m => new Mark(m)).ToArray(), p.Markup is null ? null : new PositiveMoney(p.Markup.Value))).ToArray(),
                (x.UniversalPositions ?? []).Select(p => new ReturnSellUniversalPosition(p.Order, p.Id, p.Name, new Quantity(p.Quantity),
                    new UnitId(p.UnitId), new PositiveMoney(p.Price), new PositiveMoney(p.Total),
                    p.VatRate is null ? null! : new Percent(p.VatRate.Value), p.Markup is null ? null : new PositiveMoney(p.Markup.Value))).ToArray(),
                (x.Payments ?? []).Select(p => new Payment(p.Order, new PaymentMethodId(p.PaymentMethod), new PositiveMoney(p.Sum))).ToArray(),
                new PositiveMoney(x.Total), (PriceRoundingType)x.PriceRoundingType, (FiscalizationStatus)x.FiscalizationStatus);
            // POS transactions are applied only when the array has at least one entry; null or
            // empty leaves the document without them.
            if (x.PosTerminalTransactions is { Length: > 0 } transactions)
                document.ApplyPosTerminalTransactions(transactions.Select(t => new PosTerminalTransaction(
                    new PaymentMethodId(t.PaymentMethod), (PaymentSystem)t.PaymentSystem, t.Rrn!, t.Result)).ToArray());
            newDocuments.Add(document);
        }

        // New returns are saved before the known ones are updated. Both calls are made even when a
        // list is empty.
        await _returnSellDocumentsRepository.Save(newDocuments.ToArray(), ct);
        await _returnSellDocumentsRepository.Update(oldDocuments.ToArray(), ct);

        // The last count is 0 because this sync never deletes local returns.
        Log.SaveEntities(_logger, cashbox.Name.Ru, newDocuments.Count, oldDocuments.Count, 0);

        return UnitResult.Success<OperationError>();
    }
}
