namespace Raltefen.Connector.Domain.Events;

/// <summary>
/// Marks an event an entity queues with PublishEvent for dispatch after the use case.
/// </summary>
public interface IDomainEvent
{
}
