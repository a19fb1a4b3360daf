using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Events;
using Raltefen.Connector.Infrastructure.DataAccess;
using Raltefen.Connector.UseCases.Configuration;
using Raltefen.Connector.UseCases.Services;
using MediatR;

namespace Raltefen.Connector.Infrastructure.Services;

/// <summary>
/// Takes the events the entities tracked in this scope's context have published, one per call;
/// null once none is left.
/// </summary>
internal class DomainEventsProvider : IDomainEventsProvider
{
    private readonly ConnectorDbContext _context;

    public DomainEventsProvider(ConnectorDbContext context)
    {
        _context = context;
    }

    public IDomainEvent Pop()
    {
        foreach (var entry in _context.ChangeTracker.Entries<BaseEntity>())
            if (entry.Entity.DomainEvents().TryTake(out var domainEvent))
                return domainEvent;
        return null!;
    }
}

/// <summary>
/// Publishes the event through MediatR as a MediatrEventNotification of its own type, which is what
/// the notification handlers subscribe to.
/// </summary>
internal class DomainEventsDispatcher : IDomainEventsDispatcher
{
    private readonly IPublisher _publisher;

    public DomainEventsDispatcher(IPublisher publisher)
    {
        _publisher = publisher;
    }

    public Task Dispatch<TEvent>(TEvent domainEvent, CancellationToken ct) where TEvent : class, IDomainEvent =>
        _publisher.Publish(Activator.CreateInstance(typeof(MediatrEventNotification<>).MakeGenericType(domainEvent.GetType()), domainEvent)!, ct);
}
