/*
 * Holds the settings for a scale reached over the network by IP address and port, reporting the
 * Ethernet connection type. Equality compares both fields, and the hash uses the same pair, so
 * equal settings hash alike.
 */
using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.Domain.ValueObjects
{
    public class EthernetScaleSettings : ScaleSpecificSettings
    {
        public EthernetScaleSettings(string ipAddress, int port) : base()
        {
            IpAddress = ipAddress;
            Port = port;
        }

        public string IpAddress { get; protected set; } = null!;

        public int Port { get; protected set; }

        public override ScaleConnectionType ScaleType => ScaleConnectionType.Ethernet;

        public override bool Equals(object? obj)
        {
            if (obj is EthernetScaleSettings ethernetScaleSettings)
            {
                // Addresses are compared as exact text, so two different spellings of the same
                // address count as unequal.
                return IpAddress == ethernetScaleSettings.IpAddress && Port == ethernetScaleSettings.Port;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return (IpAddress, Port).GetHashCode();
        }
    }
}
