/*
 * Holds connection settings for a payment terminal of one payment system: host, port, timeout and
 * a connection name, all set once in the constructor.
 */
using Raltefen.Connector.Domain.Enums;
using System.Diagnostics.CodeAnalysis;

namespace Raltefen.Connector.Domain.ValueObjects
{
    public class FortePaxPosSettings : PosSpecificSettings
    {
        /// <summary>
        /// NotNull lets callers read Host without null checks under nullable analysis; the
        /// attribute does not reject a null argument.
        /// </summary>
        [NotNull]
        public string? Host { get; protected set; }

        /// <summary>
        /// Stored as a short, so a port above 32767 cannot be represented.
        /// </summary>
        public short Port { get; protected set; }

        public int Timeout { get; protected set; }

        public string ConnectionName { get; protected set; }

        public FortePaxPosSettings(string? host, short port, int timeout, string connectionName) : base()
        {
            Host = host;
            Port = port;
            ConnectionName = connectionName;
            Timeout = timeout;
        }

        public override PaymentSystem PosType => PaymentSystem.Forte;
    }
}
