/*
 * Describes a POS terminal as returned to callers; PosTerminalMapping fills it from the
 * PosTerminal entity and sets Wlan only for WLAN connections.
 */
namespace Raltefen.Connector.Tray.PosTerminals.Contracts;

public record PosTerminalDto
{
    public Guid Id { get; init; }
    public string Name { get; init; }
    public int PosType { get; init; }
    public int ConnectionType { get; init; }
    public WlanDto Wlan { get; init; }
    public int Timeout { get; init; }

    public record WlanDto(string IpAddress, int Port, bool UseSecureConnection, bool PrintTerminalReceipt);
}
