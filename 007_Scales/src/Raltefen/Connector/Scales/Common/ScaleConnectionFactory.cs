/*
 * Builds a scale connection from the settings type. Ethernet settings give a UDP or TCP
 * connection, chosen by the flag. Serial settings give a serial port connection. The result is
 * wrapped so callers get connect-on-demand and one retry.
 */
using System.IO.Ports;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Scales.Common;

public static class ScaleConnectionFactory
{
    public static IScaleConnection CreateConnection(ScaleSpecificSettings settings, bool useUdpForEthernet, ILoggerFactory loggerFactory)
    {
        // Any other settings subtype throws ArgumentOutOfRangeException, so each new subtype needs
        // its own case here.
        IScaleConnection connection = settings switch
        {
            EthernetScaleSettings ethernetSettings => useUdpForEthernet
                ? new UdpScaleConnection(
                    ethernetSettings.IpAddress,
                    ethernetSettings.Port,
                    loggerFactory.CreateLogger<UdpScaleConnection>())
                : new ScaleTcpConnection(
                    ethernetSettings.IpAddress,
                    ethernetSettings.Port,
                    loggerFactory.CreateLogger<ScaleTcpConnection>()),
            SerialPortScaleSettings serialPortSettings => new ScaleSerialPortConnection(
                serialPortSettings.PortName, 
                serialPortSettings.BaudRate,
                Parity.None,
                dataBits: 8,
                StopBits.One),
            _ => throw new ArgumentOutOfRangeException(nameof(settings), "Неизвестный тип настроек весов")
        };

        return new ResilientScaleConnection(connection);
    }
}
