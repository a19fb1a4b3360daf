namespace Raltefen.Connector.Tray.Software.Contracts;

/// <summary>
/// Текущая версия ПО
/// </summary>
public record SoftwareInformationResponse
{
    /// <summary>
    /// Version
    /// </summary>
    public string? Version { get; init; }

    /// <summary>
    /// Bitness
    /// </summary>
    public string? Bitness { get; init; }
}
