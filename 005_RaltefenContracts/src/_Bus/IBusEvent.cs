namespace Raltefen.Contracts._Bus;

/// <summary>
/// Marks a record as a message published on the bus.
/// </summary>
public interface IBusEvent
{
}
