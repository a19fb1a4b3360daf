using MediatR;

namespace Raltefen.Connector.UseCases.Configuration
{
	/// <summary>
	/// Carries a domain event through MediatR's notifications, so INotificationHandler classes of
	/// this type receive the event.
	/// </summary>
	public class MediatrEventNotification<TEvent> : INotification
	{
		public MediatrEventNotification(TEvent domainEvent)
		{
			DomainEvent = domainEvent;
		}

		public TEvent DomainEvent { get; }
	}
}
