/*
 * Holds connection settings for a Kaspi payment terminal: host, port, timeout, SSL choice, a
 * connection name and an optional refresh token. Every value is fixed at construction except the
 * refresh token, which UpdateToken can replace later.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using Enums;
    
    public class KaspiPosSettings : PosSpecificSettings
    {
        public override PaymentSystem PosType => PaymentSystem.Kaspi;
        
        public string Host { get; protected set; }

        public short Port { get; protected set; }

        public int Timeout { get; protected set; }

        /// <summary>
        /// True - use TCP connection over SSL
        /// False - use plain TCP connection
        /// </summary>
        public bool UseSecureConnection { get; protected set; }

        /// <summary>
        /// Имя, указанное в системе laska.ini
        /// </summary>
        public string ConnectionName { get; protected set; }
        
        /// <summary>
        /// Null when the constructor is given none.
        /// </summary>
        public string RefreshToken { get; protected set; }
        
        public KaspiPosSettings(string host, short port, bool useSecureConnection, int timeout, string connectionName, string refreshToken = null)
        {
            Host = host;
            Port = port;
            UseSecureConnection = useSecureConnection;
            Timeout = timeout;
            ConnectionName = connectionName;
            RefreshToken = refreshToken;
        }

        public void UpdateToken(string refreshToken)
        {
            // An unchanged token skips the assignment; passing null clears a stored token.
            if (RefreshToken == refreshToken)
                return;

            RefreshToken = refreshToken;
        }

    }
}
