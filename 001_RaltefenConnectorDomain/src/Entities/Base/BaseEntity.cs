/*
 * Base class for entities that collect domain events. PublishEvent adds each event to a
 * thread-safe queue, and DomainEvents returns that same queue, so a consumer that takes items from
 * it drains the entity's events.
 */
using System.Collections.Concurrent;
using Raltefen.Connector.Domain.Events;

namespace Raltefen.Connector.Domain.Entities.Base
{
    /// <summary>
    /// Base class for entities
    /// </summary>
    public abstract class BaseEntity : IEntity
    {
        private readonly ConcurrentQueue<IDomainEvent> _domainEvents = new();

        protected void PublishEvent(IDomainEvent domainEvent)
        {
            _domainEvents.Enqueue(domainEvent);
        }

        public IProducerConsumerCollection<IDomainEvent> DomainEvents()
        {
            return _domainEvents;
        }

        protected BaseEntity()
        {
        }
    }
}
