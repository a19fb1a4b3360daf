/*
 * Holds the settings for a scale on a serial port, identified by port name and baud rate, and
 * reports the SerialPort connection type. Two settings are equal when both values match, and
 * GetHashCode hashes the same pair, so equal settings always produce equal hashes.
 */
using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.Domain.ValueObjects
{
    public class SerialPortScaleSettings : ScaleSpecificSettings
    {
        public SerialPortScaleSettings(string portName, int baudRate) : base()
        {
            PortName = portName;
            BaudRate = baudRate;
        }

        public string PortName { get; protected set; } = null!;

        public int BaudRate { get; protected set; }

        public override ScaleConnectionType ScaleType => ScaleConnectionType.SerialPort;

        public override bool Equals(object? obj)
        {
            if (obj is SerialPortScaleSettings serialPortScaleSettings)
            {
                // Port names are compared with ordinal, case-sensitive string equality, so names
                // that differ only in letter case are treated as different settings.
                return PortName == serialPortScaleSettings.PortName && BaudRate == serialPortScaleSettings.BaudRate;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return (PortName, BaudRate).GetHashCode();
        }
    }
}
