/*
 * Hands out domain events one at a time through Pop.
 */
using Raltefen.Connector.Domain.Events;

namespace Raltefen.Connector.UseCases.Services
{
	public interface IDomainEventsProvider
	{
		IDomainEvent Pop();
	}
}
