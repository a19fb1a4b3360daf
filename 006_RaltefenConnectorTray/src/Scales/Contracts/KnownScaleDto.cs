/*
 * Describes a known scale: identity, numeric type and model codes, weight and label capability
 * flags, and optional network and serial connection details, each null when absent.
 */
namespace Raltefen.Connector.Tray.Scales.Contracts;

public record KnownScaleDto
{
    public record EthernetScaleDto(string IpAddress, int Port);

    public record SerialPortScaleDto(string PortName, int BaudRate);

    public Guid Id { get; init; }

    /// <summary>
    /// The null-forgiving initializer only silences nullable warnings, so creators must set Name.
    /// </summary>
    public string Name { get; init; } = null!;

    public int Type { get; init; }

    public int Model { get; init; }

    public bool SupportsWeightTransfer { get; init; }

    public bool SupportsLabelPrinting { get; init; }

    public EthernetScaleDto? EthernetScale { get; init; }

    public SerialPortScaleDto? SerialPortScale { get; init; }
}
