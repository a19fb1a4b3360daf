/*
 * Each pass reads the oldest batch, converts the OfflineEvent rows to DTOs and sends them through
 * ISafeApi. It then applies the id-replacement instructions, deletes the accepted events and adds
 * them to the sent count. The state it returns carries the total counted at the start, the number
 * sent and, when the upload stopped, the error text.
 */
using System.Text.Json;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.OfflineEvents;
using NSpecifications;
using EventName = Raltefen.Connector.UseCases.Services.OfflineSync.EventName;

namespace Raltefen.Connector.Infrastructure.Services.OfflineSync;

/// <summary>
/// Uploads the queued events oldest first, a batch per call; the events the back end accepted are
/// removed from the queue, and the upload stops at the first one it refused or when it cannot be
/// reached. The ids the back end replaced (ReplaceEntityId) are kept by EntityIdMapper.
/// </summary>
internal class SyncQueueService : ISyncQueueService
{
    private const int BatchSize = 50;

    /// <summary>
    /// A specification matching every event, used for the count, the any-check and the batched
    /// reads.
    /// </summary>
    private static readonly Spec<IOfflineEvent> All = new(_ => true);

    private readonly IOfflineQueueRepository _queue;
    private readonly ISafeApi<IRaltefenOfflineEventsApi> _api;
    private readonly EntityIdMapper _entityIdMapper;

    public SyncQueueService(IOfflineQueueRepository queue, ISafeApi<IRaltefenOfflineEventsApi> api, EntityIdMapper entityIdMapper)
    {
        _queue = queue;
        _api = api;
        _entityIdMapper = entityIdMapper;
    }

    public Task<bool> HasPendingEventsAsync(CancellationToken ct) => _queue.Any(All, ct);

    public Task<int> GetPendingEventsCountAsync(CancellationToken ct) => _queue.Count(All, ct);

    public Task<IOfflineEvent[]> GetPendingEventsAsync(EventName eventName, CancellationToken ct) =>
        _queue.Get(new Spec<IOfflineEvent>(x => x.EventName == eventName), ct);

    public async Task<OfflineEventsUploadState> UploadAsync(CancellationToken ct)
    {
        // The total is counted once, before the first batch, and is not updated as batches go.
        var total = await _queue.Count(All, ct);
        var sent = 0;
        while (true)
        {
            var events = await _queue.Get(All, BatchSize, ct);
            if (events.Length == 0)
                return new OfflineEventsUploadState(total, sent);

            var request = new OfflineEventBatchRequest { Events = events.Cast<OfflineEvent>().Select(ToDto).ToArray() };
            var response = await _api.Execute(x => x.SendOfflineEvents(request, ct));
            if (response.IsFailure)
                return new OfflineEventsUploadState(total, sent, response.Error.Text);

            // Instructions whose Entity matches no EntityType name are skipped; the match ignores
            // case. The ids are read with Guid.Parse, which throws on text that is not a Guid.
            // Replacements are recorded before the accepted events are deleted.
            foreach (var replace in response.Value.Instructions.OfType<ReplaceEntityIdInstructionDto>())
                if (Enum.TryParse<EntityType>(replace.Entity, true, out var entityType))
                    await _entityIdMapper.Replace(entityType, Guid.Parse(replace.ClientId), Guid.Parse(replace.ServerId), ct);

            // Only the events whose Id appears in SuccessEvents are removed; the rest stay queued
            // for a later upload.
            var succeeded = events.Where(x => response.Value.SuccessEvents.Contains(x.Id)).ToArray();
            await _queue.Delete(succeeded, ct);
            sent += succeeded.Length;

            if (response.Value.FirstFailedEvent is { } failed)
                return new OfflineEventsUploadState(total, sent, failed.Error);
            // A batch with nothing accepted and no reported failure ends the loop, so the same
            // batch is not sent again endlessly. For example, 50 accepted events lead to another
            // pass, while 0 accepted ends it.
            if (succeeded.Length == 0)
                return new OfflineEventsUploadState(total, sent);
        }
    }

    /// <summary>
    /// SpecifyKind marks Created as UTC, as it was written from DateTime.UtcNow, so EventDate has a
    /// zero offset. EventName is cast by its numeric value, so both enums must give each name the
    /// same number. The stored Payload text is parsed back into a JsonElement.
    /// </summary>
    private static OfflineEventDto ToDto(OfflineEvent e) => new()
    {
        EventId = e.Id,
        EventDate = new DateTimeOffset(DateTime.SpecifyKind(e.Created, DateTimeKind.Utc)),
        EventName = (Raltefen.Contracts.OfflineEvents.EventName)(int)e.EventName,
        EntityId = e.EntityId,
        ParentEntityId = e.ParentEntityId,
        Payload = e.Payload is null ? null : JsonDocument.Parse(e.Payload).RootElement,
        EmployeeId = e.EmployeeId,
        IdempotencyKey = e.IdempotencyKey,
    };
}
