namespace Raltefen.Connector.Tray.Scales.Contracts;

/// <summary>
///     Model de cerere in cazul in care va fi facut cerere catre endpoint-ul de verificare a conexiunii cu balanta
/// </summary>
public record CheckScaleConnectionRequest
{
    /// <summary>
    ///     Informatii referitoare la balanta de tipul Ethernet
    /// </summary>
    public record EthernetScaleDto(string IpAddress, int Port);

    /// <summary>
    ///     Informatii referitoare la balanta de tipul SerialPort
    /// </summary>
    public record SerialPortScaleDto(string PortName, int BaudRate);

    /// <summary>
    ///     Tipul balantei
    /// </summary>
    public int Type { get; init; }

    /// <summary>
    ///     Modelul balantei
    /// </summary>
    public int Model { get; init; }

    /// <summary>
    ///     Informatii despre balanta de tipul Ethernet
    /// </summary>
    public EthernetScaleDto? EthernetScale { get; init; }

    /// <summary>
    ///     Informatii despre balanta de tipul SerialPort
    /// </summary>
    public SerialPortScaleDto? SerialPortScale { get; init; }
}
