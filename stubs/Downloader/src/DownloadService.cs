// Stand-in for the Downloader package's DownloadService: downloads one file over HttpClient with
// the events, retries, timeout and cancellation the tray's UpdatesManager relies on.
using System.ComponentModel;

namespace Downloader;

public class DownloadService : IAsyncDisposable, IDisposable
{
    private const int BufferSize = 81920;

    private readonly DownloadConfiguration _configuration;
    private readonly HttpClient _httpClient;
    private CancellationTokenSource? _downloadCancellation;

    public DownloadService(DownloadConfiguration configuration)
    {
        _configuration = configuration;
        _httpClient = new HttpClient { Timeout = TimeSpan.FromMilliseconds(configuration.RequestConfiguration.Timeout) };
    }

    public event EventHandler<DownloadStartedEventArgs>? DownloadStarted;
    public event EventHandler<DownloadProgressChangedEventArgs>? DownloadProgressChanged;
    public event EventHandler<AsyncCompletedEventArgs>? DownloadFileCompleted;

    /// <summary>
    /// Downloads address into fileName. A failure or a CancelAsync call ends in DownloadFileCompleted
    /// (with Error or Cancelled) and returns normally; only cancelling ct throws.
    /// </summary>
    public async Task DownloadFileTaskAsync(string address, string fileName, CancellationToken ct = default)
    {
        using var cancellation = CancellationTokenSource.CreateLinkedTokenSource(ct);
        _downloadCancellation = cancellation;
        Exception? error = null;

        try
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    await DownloadOnce(address, fileName, cancellation.Token);
                    error = null;
                    break;
                }
                catch (Exception ex) when (ex is HttpRequestException or IOException
                                               || (ex is TaskCanceledException && !cancellation.IsCancellationRequested))
                {
                    error = ex;
                    if (attempt >= _configuration.MaxTryAgainOnFailover)
                        break;
                }
            }
        }
        catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
        {
            ct.ThrowIfCancellationRequested();
            DownloadFileCompleted?.Invoke(this, new AsyncCompletedEventArgs(null, cancelled: true, null));
            return;
        }
        finally
        {
            _downloadCancellation = null;
        }

        DownloadFileCompleted?.Invoke(this, new AsyncCompletedEventArgs(error, cancelled: false, null));
    }

    /// <summary>
    /// In this stub, each attempt fetches the whole file with one plain GET, unlike the Downloader
    /// package, which can split a download into chunks (ChunkCount) and fetch them in parallel.
    /// </summary>
    private async Task DownloadOnce(string address, string fileName, CancellationToken ct)
    {
        using HttpResponseMessage response = await _httpClient.GetAsync(address, HttpCompletionOption.ResponseHeadersRead, ct);
        response.EnsureSuccessStatusCode();

        long totalBytes = response.Content.Headers.ContentLength ?? 0;
        DownloadStarted?.Invoke(this, new DownloadStartedEventArgs(fileName, totalBytes));
        ct.ThrowIfCancellationRequested();

        await using Stream source = await response.Content.ReadAsStreamAsync(ct);
        await using FileStream target = new(fileName, FileMode.Create, FileAccess.Write, FileShare.None, BufferSize, useAsync: true);
        if (_configuration.ReserveStorageSpaceBeforeStartingDownload && totalBytes > 0)
            target.SetLength(totalBytes);

        byte[] buffer = new byte[BufferSize];
        long received = 0;
        int read;
        while ((read = await source.ReadAsync(buffer, ct)) > 0)
        {
            await target.WriteAsync(buffer.AsMemory(0, read), ct);
            received += read;
            DownloadProgressChanged?.Invoke(this, new DownloadProgressChangedEventArgs(received, totalBytes));
        }

        target.SetLength(received);
    }

    /// <summary>
    /// Stops the running download; it ends as cancelled.
    /// </summary>
    public void CancelAsync()
    {
        _downloadCancellation?.Cancel();
    }

    public void Dispose()
    {
        _httpClient.Dispose();
        GC.SuppressFinalize(this);
    }

    public ValueTask DisposeAsync()
    {
        Dispose();
        return ValueTask.CompletedTask;
    }
}
