/*
 * Holds the per-scope state shared by Offline<TService> and the offline implementations of
 * services. Offline<TService> clears OnlineAttempted before the online call and sets it only
 * before falling back, so an offline implementation can tell whether the back end was tried first.
 * The SaveOfflineOperation overloads pass the operation on to IOfflineQueueRepository.
 */
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Infrastructure.Services.OfflineSync;

/// <summary>
/// Per scope: what the offline implementation of a service uses to queue its operation, and the
/// mark Offline&lt;TService&gt; sets once it has tried the back end.
/// </summary>
internal class OfflineExecutionContext : IOfflineExecutionContext, IOfflineExecutionContextAccessor
{
    private readonly IOfflineQueueRepository _queue;

    public OfflineExecutionContext(IOfflineQueueRepository queue)
    {
        _queue = queue;
    }

    public bool OnlineAttempted { get; private set; }

    public void SetOnlineAttempted() => OnlineAttempted = true;

    public void ClearOnlineAttempt() => OnlineAttempted = false;

    /// <summary>
    /// Each call makes a fresh idempotency key with Guid.NewGuid, so saving the same operation
    /// twice queues two events with different keys.
    /// </summary>
    public Task SaveOfflineOperation<TRequest>(EventName eventName, Guid entityId, TRequest requestData, CancellationToken ct) =>
        _queue.SaveEvent(eventName, entityId, requestData, Guid.NewGuid(), ct);

    public Task SaveOfflineOperation<TRequest>(EventName eventName, Guid entityId, TRequest requestData, Guid parentEntityId, CancellationToken ct) =>
        _queue.SaveEvent(eventName, entityId, requestData, parentEntityId, Guid.NewGuid(), ct);

    public Task SaveOfflineOperation(EventName eventName, Guid entityId, CancellationToken ct) =>
        _queue.SaveEvent(eventName, entityId, Guid.NewGuid(), ct);

    /// <summary>
    /// With no message the fixed default text is used; the OperationError converts implicitly to a
    /// failed Result&lt;T, OperationError&gt;.
    /// </summary>
    public Result<T, OperationError> OfflineNotSupported<T>(string? message = null) =>
        new OperationError(message ?? "Операция недоступна без связи с сервером", false);
}
