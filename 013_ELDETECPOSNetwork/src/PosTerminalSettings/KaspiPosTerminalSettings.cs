/*
 * Settings that KaspiPosTerminal copies into its fields. Timeout applies to payment and refund
 * requests, and RegistrationTimeout applies to Connect. UseSecureConnection decides whether
 * Connect registers for tokens or only checks the device. A non-empty RefreshToken seeds the
 * terminal's token, so Connect refreshes through revoke instead of registering under
 * ConnectionName.
 */
namespace ELDETEC.POS.Network.PosTerminalSettings;

public class KaspiPosTerminalSettings
{
    public Guid TerminalId { get; protected set; }
    public string Host { get; protected set; }
    public short Port { get; protected set; }
    public TimeSpan Timeout { get; protected set; }
    public TimeSpan RegistrationTimeout { get; protected set; }
    public bool UseSecureConnection { get; protected set; }
    
    public string ConnectionName { get; protected set; }
    public string? RefreshToken { get; protected set; }
    
    public KaspiPosTerminalSettings(
        Guid terminalId,
        string host, 
        short port, 
        bool secure, 
        TimeSpan timeout, 
        TimeSpan registrationTimeout, 
        string connectionName = null, 
        string refreshToken = null)
    {
        TerminalId = terminalId;
        Host = host;
        Port = port;
        Timeout = timeout;
        RegistrationTimeout = registrationTimeout;
        UseSecureConnection = secure;
        ConnectionName = connectionName;
        RefreshToken = refreshToken;
    }
}
