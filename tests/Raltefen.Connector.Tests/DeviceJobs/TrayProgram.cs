using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using Raltefen.Connector.Tray;
using ZXing;
using ZXing.Common;

namespace Raltefen.Connector.Tests.DeviceJobs;

/// <summary>
/// The program started as a process of its own (its Main, on a free loopback port, its data folder
/// in a fresh temporary place); the device jobs reach it over HTTP. A session of its own (setsid)
/// keeps its single-instance mutex apart from the starts Tray/StartTests.cs makes in this process.
/// One start serves the test classes of the collection.
/// </summary>
public sealed class TrayProgram : IAsyncLifetime
{
    private readonly string _dataHome = Path.Combine(Path.GetTempPath(), "raltefen-tray-" + Guid.NewGuid().ToString("N"));
    private readonly System.Text.StringBuilder _output = new();
    private Process _program = null!;

    public HttpClient Http { get; private set; } = null!;

    /// <summary>
    /// Where the winspool stand-in writes the program's raw jobs: a folder per printer, a file per job.
    /// </summary>
    public string Spool => Path.Combine(_dataHome, "spool");

    /// <summary>
    /// The bytes of the printer's jobs so far, read once they are complete.
    /// </summary>
    public byte[] SpoolBytes(string printer, Func<byte[], bool> complete)
    {
        var bytes = Array.Empty<byte>();
        for (var wait = 0; wait < 30 && !complete(bytes); wait++, Thread.Sleep(100))
            bytes = Directory.Exists(Path.Combine(Spool, printer))
                ? Directory.GetFiles(Path.Combine(Spool, printer), "*.prn").Order().SelectMany(File.ReadAllBytes).ToArray()
                : bytes;
        return bytes;
    }

    public async Task InitializeAsync()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var program = typeof(WebServer).Assembly.Location;
        var start = new ProcessStartInfo("setsid", ["dotnet", program, $"--App:Port={port}", "--RemoteService:BaseAddress=http://127.0.0.1:9/"])
        {
            WorkingDirectory = Path.GetDirectoryName(program)!,
            RedirectStandardOutput = true,
            Environment = { ["XDG_DATA_HOME"] = _dataHome, ["WINSPOOL_SPOOL_DIR"] = Spool }
        };
        _program = Process.Start(start)!;
        _program.OutputDataReceived += (_, line) =>
        {
            lock (_output)
                _output.AppendLine(line.Data);
        };
        _program.BeginOutputReadLine();
        Http = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}") };
        // Ready once it logs that the database migrations are done (the API listens before that).
        for (var wait = 0; wait < 120 && !_program.HasExited; wait++, await Task.Delay(250))
            lock (_output)
                if (_output.ToString().Contains("[Start] DB migrations finished"))
                    return;
        throw new TimeoutException("the program did not start: " + _output);
    }

    /// <summary>
    /// The PDF files the CUPS queue "PDF" (.ci/run adds it; cups-pdf writes root's jobs to ~/PDF)
    /// makes while the job runs.
    /// </summary>
    public static async Task<string[]> Pdfs(Func<Task> job, int count)
    {
        var output = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
        var before = Directory.Exists(output) ? Directory.GetFiles(output, "*.pdf") : [];
        await job();
        string[] created = [];
        for (var wait = 0; wait < 100 && created.Length < count; wait++, Thread.Sleep(100))
            created = Directory.Exists(output) ? Directory.GetFiles(output, "*.pdf").Except(before).Where(f => new FileInfo(f).Length > 0).ToArray() : [];
        return created;
    }

    /// <summary>
    /// The text of the barcode ZXing finds on the PDF's page, drawn at 200 dpi.
    /// </summary>
    public static string? Barcode(string pdf, int page, BarcodeFormat format)
    {
        var png = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Run("pdftoppm", "-r", "200", "-png", "-singlefile", "-f", $"{page}", "-l", $"{page}", pdf, png);
        using var bitmap = new Bitmap(png + ".png");
        var rgb = new byte[bitmap.Width * bitmap.Height * 3];
        for (var i = 0; i < rgb.Length; i += 3)
            rgb[i] = rgb[i + 1] = rgb[i + 2] = bitmap.GetPixel(i / 3 % bitmap.Width, i / 3 / bitmap.Width).R;
        File.Delete(png + ".png");
        var reader = new BarcodeReaderGeneric { Options = new DecodingOptions { PossibleFormats = [format], TryHarder = true } };
        return reader.Decode(new RGBLuminanceSource(rgb, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.RGB24))?.Text;
    }

    public static string Run(string program, params string[] args)
    {
        using var process = Process.Start(new ProcessStartInfo(program, args) { RedirectStandardOutput = true })!;
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output;
    }

    public async Task DisposeAsync()
    {
        Http.Dispose();
        _program.Kill();
        await _program.WaitForExitAsync();
        _program.Dispose();
        Directory.Delete(_dataHome, true);
    }
}

[CollectionDefinition(nameof(TrayProgram))]
public sealed class TrayProgramCollection : ICollectionFixture<TrayProgram>;
