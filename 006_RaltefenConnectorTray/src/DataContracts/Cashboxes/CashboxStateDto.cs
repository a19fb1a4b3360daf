/*
 * Reports whether a cashbox is online and how many items are queued.
 */
namespace Raltefen.Connector.Tray.DataContracts.Cashboxes;

public record CashboxStateDto
{
    public bool IsOnline { get; init; }

    public int CountInQueue { get; init; }
}
