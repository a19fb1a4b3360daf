/*
 * Immutable record pairing one offline event's identifier with its error message.
 */
namespace Raltefen.Contracts.OfflineEvents;

public record FailedEventDto
{
    public long EventId { get; init; }

    public string Error { get; init; }
}
