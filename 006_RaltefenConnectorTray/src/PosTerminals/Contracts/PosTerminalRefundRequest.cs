namespace Raltefen.Connector.Tray.PosTerminals.Contracts;

/// <summary>
/// Refund of an earlier transaction: RefundTransaction names it as the terminal reported it.
/// </summary>
public record PosTerminalRefundRequest
{
    public string RefundTransaction { get; init; }
    public decimal Amount { get; init; }
}
