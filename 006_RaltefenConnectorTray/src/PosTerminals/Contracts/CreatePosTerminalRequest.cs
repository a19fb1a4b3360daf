/*
 * Carries the data needed to create a POS terminal: its name, numeric type codes, timeout and WLAN
 * connection settings.
 */
namespace Raltefen.Connector.Tray.PosTerminals.Contracts;

public record CreatePosTerminalRequest
{
    public string Name { get; init; }
    public int PosType { get; init; }
    public int ConnectionType { get; init; }
    public WlanDto Wlan { get; init; }
    public int Timeout { get; init; }

    public record WlanDto(string IpAddress, short Port, bool UseSecureConnection, bool PrintTerminalReceipt);
}
