/*
 * Connection settings for a Halyk PAX terminal: id, host, port and timeout. It also has a
 * PrintFirstReceipt flag, which is true unless the caller passes false. Values are set only
 * through the constructor.
 */
namespace ELDETEC.POS.Network.PosTerminalSettings;

public class HalykPaxTerminalSettings
{
    public Guid TerminalId { get; protected set; }
    public string Host { get; protected set; }
    public short Port { get; protected set; }
    public TimeSpan Timeout { get; protected set; }
    
    public bool PrintFirstReceipt { get; protected set; }
    
    public HalykPaxTerminalSettings(Guid terminalId, string host, short port, TimeSpan timeout, bool printFirstReceipt = true)
    {
        TerminalId = terminalId;
        Host = host;
        Port = port;
        Timeout = timeout;
        PrintFirstReceipt = printFirstReceipt;
    }
}
