using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Raltefen.Connector.Tray;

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
            Environment = { ["XDG_DATA_HOME"] = _dataHome }
        };
        _program = Process.Start(start)!;
        _program.OutputDataReceived += (_, line) => _output.AppendLine(line.Data);
        _program.BeginOutputReadLine();
        Http = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}") };
        // Ready once the migrations have made the printers' table.
        for (var wait = 0; wait < 120 && !_program.HasExited; wait++, await Task.Delay(250))
            try
            {
                if ((await Http.GetAsync("/api/printers")).IsSuccessStatusCode)
                    return;
            }
            catch (HttpRequestException)
            {
                // Not listening yet.
            }
        throw new TimeoutException("the program did not start: " + _output);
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
