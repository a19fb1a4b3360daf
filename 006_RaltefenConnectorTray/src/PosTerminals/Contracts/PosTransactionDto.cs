namespace Raltefen.Connector.Tray.PosTerminals.Contracts;

/// <summary>
/// A terminal's answer to a payment or refund: its payment system, RRN and result text.
/// </summary>
public record PosTransactionDto
{
    public int PosType { get; init; }
    public string RRN { get; init; }
    public string Result { get; init; }
}
