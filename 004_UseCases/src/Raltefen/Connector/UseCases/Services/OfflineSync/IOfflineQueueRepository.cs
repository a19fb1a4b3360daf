/*
 * Stores offline events and reads them back through NSpecifications specifications. The SaveEvent
 * overloads match the IOfflineExecutionContext.SaveOfflineOperation overloads but also require an
 * idempotency key. Reads are a Get by Spec limited by batch size, a Get by ASpec without one,
 * Count and Any; Delete removes the given events.
 */
using NSpecifications;

namespace Raltefen.Connector.UseCases.Services.OfflineSync;

public interface IOfflineQueueRepository
{
    Task SaveEvent<T>(EventName eventName, Guid entityId, T requestData, Guid idempotencyKey, CancellationToken ct);

    Task SaveEvent<T>(EventName eventName, Guid entityId, T requestData, Guid parentEntityId, Guid idempotencyKey,
        CancellationToken ct);

    Task SaveEvent(EventName eventName, Guid entityId, Guid idempotencyKey, CancellationToken ct);

    Task<IOfflineEvent[]> Get(Spec<IOfflineEvent> specification, int batchSize, CancellationToken ct);

    Task<IOfflineEvent[]> Get(ASpec<IOfflineEvent> specification, CancellationToken ct);
    Task<int> Count(Spec<IOfflineEvent> specification, CancellationToken ct);
    Task<bool> Any(Spec<IOfflineEvent> specification, CancellationToken ct);
    Task Delete(IOfflineEvent[] events, CancellationToken ct);
}
