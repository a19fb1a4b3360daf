/*
 * Connection settings for a Forte PAX terminal: id, host, port and request timeout. Values are set
 * once in the constructor and are not validated.
 */
namespace ELDETEC.POS.Network.PosTerminalSettings;

public class FortePaxPosTerminalSettings
{
    public Guid TerminalId { get; protected set; }
    public string Host { get; protected set; }
    public short Port { get; protected set; }
    public TimeSpan Timeout { get; protected set; }
    
    public FortePaxPosTerminalSettings(Guid terminalId, string host, short port, TimeSpan timeout)
    {
        TerminalId = terminalId;
        Host = host;
        Port = port;
        Timeout = timeout;
    }
}
