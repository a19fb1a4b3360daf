/*
 * Builds a scale connection from the type of the settings object. Ethernet settings give an
 * EthernetScaleConnection built from the IP address text and the port. Serial-port settings give a
 * SerialPortConnection built from the port name and baud rate. SerialPortSettings holds serial
 * parameters with common defaults.
 */
namespace Raltefen.Connector.Scales.Common
{
    using global::System;
    using global::System.IO.Ports;
    using Raltefen.Connector.Domain.ValueObjects;

    /// <summary>
    /// Настройки SerialPort
    /// </summary>
    internal sealed record SerialPortSettings(
        string PortName,
        int BaudRate = 9600,
        int DataBits = 8,
        StopBits StopBits = StopBits.One,
        Parity Parity = Parity.None,
        int ReadTimeout = 1000,
        int WriteTimeout = 1000);

    /// <summary>
    /// Фабрика для создания соединений с весами
    /// </summary>
    internal static class ScaleConnectionFactory
    {
        public static IScaleConnection CreateConnection(
            ScaleSpecificSettings settings,
            bool useDtr = false,
            global::Microsoft.Extensions.Logging.ILoggerFactory? loggerFactory = null)
        {
            // Only the serial connection gets the DTR flag and the logger factory. Null settings
            // fall to the default arm, where GetType throws NullReferenceException.
            return settings switch
            {
                EthernetScaleSettings ethernetSettings => new EthernetScaleConnection(
                    ethernetSettings.IpAddress.ToString(),
                    ethernetSettings.Port),
                SerialPortScaleSettings serialPortSettings => new SerialPortConnection(
                    serialPortSettings.PortName,
                    serialPortSettings.BaudRate,
                    useDtr,
                    loggerFactory),
                _ => throw new ArgumentOutOfRangeException(nameof(settings), $"Неподдерживаемый тип настроек: {settings.GetType().Name}")
            };
        }
    }
}
