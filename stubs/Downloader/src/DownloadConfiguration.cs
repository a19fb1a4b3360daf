// Stand-in for the Downloader package's DownloadConfiguration: only the settings the tray sets.
namespace Downloader;

public class DownloadConfiguration
{
    /// <summary>
    /// How many times a failed download is tried again before it is given up.
    /// </summary>
    public int MaxTryAgainOnFailover { get; set; }

    /// <summary>
    /// When true, the target file is set to its full size before the bytes arrive.
    /// </summary>
    public bool ReserveStorageSpaceBeforeStartingDownload { get; set; }

    public RequestConfiguration RequestConfiguration { get; set; } = new();
}

public class RequestConfiguration
{
    /// <summary>
    /// Milliseconds one request may take.
    /// </summary>
    public int Timeout { get; set; } = 100_000;
}
