/*
 * Dispatches a typed domain event, which must be a class implementing IDomainEvent, with
 * cancellation.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Events;

namespace Raltefen.Connector.UseCases.Services
{
	public interface IDomainEventsDispatcher
	{
		Task Dispatch<TEvent>(TEvent domainEvent, CancellationToken ct) 
			where TEvent : class, IDomainEvent;
	}
}
