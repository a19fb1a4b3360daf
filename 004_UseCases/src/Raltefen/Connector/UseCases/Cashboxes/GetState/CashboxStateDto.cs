/*
 * Result of the cashbox-state query: online flag and queue count.
 */
namespace Raltefen.Connector.UseCases.Cashboxes.GetState;

public record CashboxStateDto
{
    public bool IsOnline        { get; init; }
    public int  CountInQueue    { get; init; }
}
