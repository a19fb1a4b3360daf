// Stand-in for the Downloader package's event arguments: only the members the tray reads.
namespace Downloader;

public class DownloadStartedEventArgs : EventArgs
{
    public DownloadStartedEventArgs(string fileName, long totalBytesToReceive)
    {
        FileName = fileName;
        TotalBytesToReceive = totalBytesToReceive;
    }

    public string FileName { get; }

    /// <summary>
    /// Size the server announced; 0 when it announced none.
    /// </summary>
    public long TotalBytesToReceive { get; }
}

public class DownloadProgressChangedEventArgs : EventArgs
{
    public DownloadProgressChangedEventArgs(long receivedBytesSize, long totalBytesToReceive)
    {
        ReceivedBytesSize = receivedBytesSize;
        TotalBytesToReceive = totalBytesToReceive;
    }

    public long ReceivedBytesSize { get; }
    public long TotalBytesToReceive { get; }

    public double ProgressPercentage =>
        TotalBytesToReceive > 0 ? ReceivedBytesSize * 100.0 / TotalBytesToReceive : 0;
}
