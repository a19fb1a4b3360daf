namespace Raltefen.Connector.Tray.Services.Updater;

/// <summary>
/// A module version the update server offers.
/// </summary>
public record ModuleUpdate
{
    public string Name { get; init; } = null!;
    public Version Version { get; init; } = null!;
    public DateTime ReleaseDate { get; init; }
    public string DownloadUrl { get; init; } = null!;
    public string ApplicationRunFile { get; init; } = string.Empty;
}

/// <summary>
/// An update whose file has been downloaded and waits to be installed.
/// </summary>
public record DownloadedModuleUpdate(ModuleUpdate Update, string UpdateFile);

public record ModuleDownloadProgress(ModuleUpdate Module, int ProgressPercentage);
