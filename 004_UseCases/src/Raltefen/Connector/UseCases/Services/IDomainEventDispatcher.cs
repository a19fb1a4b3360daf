/*
 * Takes any class implementing IDomainEvent, typed by TEvent, for asynchronous dispatch with a
 * cancellation token.
 */
using Raltefen.Connector.Domain.Events;

namespace Raltefen.Connector.UseCases.Services;

public interface IDomainEventDispatcher
{
    Task Dispatch<TEvent>(TEvent domainEvent, CancellationToken ct) where TEvent : class, IDomainEvent;
}
