/*
 * Downloads the sell restrictions of one cashbox and swaps the locally stored set for them as a
 * whole. SyncSellRestrictions calls the back end through the safe API wrapper and stops with the
 * connection error if the call fails. Otherwise it turns each time-based DTO into a
 * TimeSellRestriction tied to the cashbox. It then deletes every stored restriction of that
 * cashbox and saves the new ones.
 */
using Raltefen.Connector.Domain.Entities.SellRestrictions;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.SellRestrictions;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Infrastructure.Services.Downloaders;

/// <summary>
/// Replaces a cashbox's sell restrictions with the back end's.
/// </summary>
internal class SellRestrictionsDownloader : ISellRestrictionsDownloader
{
    private readonly ISafeApi<IRaltefenApi> _api;
    private readonly ISellRestrictionsRepository _sellRestrictionsRepository;
    private readonly ILogger<SellRestrictionsDownloader> _logger;

    public SellRestrictionsDownloader(ISafeApi<IRaltefenApi> api, ISellRestrictionsRepository sellRestrictionsRepository, ILogger<SellRestrictionsDownloader> logger)
    {
        _api = api;
        _sellRestrictionsRepository = sellRestrictionsRepository;
        _logger = logger;
    }

    public async Task<UnitResult<OperationError>> SyncSellRestrictions(CashboxId cashboxId, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для ограничений продаж (Касса: {cashboxId})", cashboxId);

        var remoteCallResult = await _api.Execute(x => x.GetSellRestrictions(cashboxId.Value, ct));
        // A failure returns here, before any local row is deleted, so the previous restrictions
        // stay in place.
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        // OfType keeps only TimeSellRestrictionDto entries, so any other restriction type in the
        // reply is dropped. The cast to the base type yields the SellRestriction array that Save
        // takes.
        var restrictions = remoteCallResult.Value.OfType<TimeSellRestrictionDto>()
            .Select(x => (SellRestriction)new TimeSellRestriction(new SellRestrictionId(x.Id), cashboxId, new CategoryId(x.CategoryId), x.StartTime, x.EndTime))
            .ToArray();

        // Restrictions the back end no longer returns disappear this way. An empty reply leaves
        // the cashbox with none.
        await _sellRestrictionsRepository.Delete(await _sellRestrictionsRepository.GetBy(SellRestrictionSpec.ByCashboxId(cashboxId), ct), ct);
        await _sellRestrictionsRepository.Save(restrictions, ct);

        _logger.LogInformation(EventId.Download, "Обработаны ограничения продаж. (Добавлений: {totalInsert})", restrictions.Length);
        return UnitResult.Success<OperationError>();
    }
}
