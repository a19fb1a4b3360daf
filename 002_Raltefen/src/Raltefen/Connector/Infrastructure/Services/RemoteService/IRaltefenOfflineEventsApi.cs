using Refit;
using Raltefen.Contracts.OfflineEvents;

namespace Raltefen.Connector.Infrastructure.Services.RemoteService;

/// <summary>
/// Uploads the operations queued while the back end could not be reached, one batch per call.
/// </summary>
public interface IRaltefenOfflineEventsApi
{
    [Post("/api/offline-events")]
    Task<OfflineEventBatchResponse> SendOfflineEvents([Body] OfflineEventBatchRequest request, CancellationToken ct);
}
