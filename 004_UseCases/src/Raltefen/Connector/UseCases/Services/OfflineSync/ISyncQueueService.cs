/*
 * Reports whether and how many events are pending, lists the pending events of one EventName, and
 * uploads the queue, returning an OfflineEventsUploadState.
 */
namespace Raltefen.Connector.UseCases.Services.OfflineSync;

public interface ISyncQueueService
{
    Task<bool> HasPendingEventsAsync(CancellationToken ct);
    Task<int> GetPendingEventsCountAsync(CancellationToken ct);

    Task<IOfflineEvent[]> GetPendingEventsAsync(EventName eventName,
        CancellationToken ct);

    Task<OfflineEventsUploadState> UploadAsync(CancellationToken ct);
}
