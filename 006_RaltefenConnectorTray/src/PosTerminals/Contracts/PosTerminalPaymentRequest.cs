/*
 * Holds the amount to charge through a POS terminal.
 */
namespace Raltefen.Connector.Tray.PosTerminals.Contracts;

public record PosTerminalPaymentRequest
{
    public decimal Amount { get; init; }
}
