namespace Raltefen.Connector.Infrastructure;

/// <summary>
/// The log event ids of the infrastructure's jobs. Standing in the Infrastructure namespace, this
/// class is the EventId its services name; each member is a Microsoft.Extensions.Logging.EventId.
/// </summary>
internal static class EventId
{
    public static readonly Microsoft.Extensions.Logging.EventId Download = new(1000, nameof(Download));
}
