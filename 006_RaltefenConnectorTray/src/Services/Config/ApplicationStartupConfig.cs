namespace Raltefen.Connector.Tray.Services.Config;

/// <summary>
/// Bound from configuration.
/// </summary>
record ApplicationStartupConfig
{
    /// <summary>
    /// Режим запуска. На данный момент реализация строится на ключевом аргументе командной строки.
    /// </summary>
    public StartupMode Mode { get; init; }
}
