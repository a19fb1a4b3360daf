using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace Raltefen.Connector.Tests.ScaleJobs;

/// <summary>
/// stubs/ScaleStandIn run as a process, as its README line starts it, on free loopback ports:
/// Mertech on TCP, Shtrih on UDP, MassaK on TCP, RLS on UDP, all over one weight and tare. What it
/// writes out (the PLU records it was sent, its state) is kept.
/// </summary>
public sealed class ScaleStandInProcess : IDisposable
{
    private readonly Process _process;
    private readonly List<string> _output = new();

    public int Mertech { get; } = FreePort();
    public int Shtrih { get; } = FreePort();
    public int MassaK { get; } = FreePort();
    public int Rls { get; } = FreePort();

    private ScaleStandInProcess()
    {
        // Built with the solution beside the test project: stubs/ScaleStandIn/bin/<configuration>/<framework>.
        var program = Path.Combine(AppContext.BaseDirectory.Replace("tests/Raltefen.Connector.Tests", "stubs/ScaleStandIn"), "ScaleStandIn.dll");
        _process = Process.Start(new ProcessStartInfo("dotnet")
        {
            ArgumentList = { program, "--mertech-tcp", $"{Mertech}", "--shtrih-udp", $"{Shtrih}", "--massak-tcp", $"{MassaK}", "--rls-udp", $"{Rls}" },
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        })!;
        _process.OutputDataReceived += (_, e) => { lock (_output) if (e.Data != null) _output.Add(e.Data); };
        _process.BeginOutputReadLine();
    }

    public static async Task<ScaleStandInProcess> Start()
    {
        var standIn = new ScaleStandInProcess();
        await standIn.Line("ScaleStandIn ready");
        return standIn;
    }

    /// <summary>
    /// The PLU records it was sent, as "PLU model number name price".
    /// </summary>
    public string[] Plus(string model)
    {
        lock (_output) return _output.Where(x => x.StartsWith($"PLU {model} ")).ToArray();
    }

    /// <summary>
    /// Something of the given gross weight is put on it; returns once it has taken it.
    /// </summary>
    public async Task Weigh(int grams)
    {
        await _process.StandardInput.WriteLineAsync($"weight {grams}\nstate");
        await Line($"gross {grams} ");
    }

    /// <summary>
    /// From now on the Shtrih command of this code is answered with an error; returns once it is taken.
    /// </summary>
    public async Task Refuse(byte command)
    {
        await _process.StandardInput.WriteLineAsync($"refuse {command:X2}\nstate");
        await Line("gross ");
    }

    private async Task Line(string start)
    {
        for (var i = 0; i < 200; i++)
        {
            lock (_output)
                if (_output.RemoveAll(x => x.StartsWith(start)) > 0)
                    return;
            await Task.Delay(25);
        }

        throw new TimeoutException($"ScaleStandIn wrote no \"{start}\"");
    }

    public static int FreePort()
    {
        using var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    public void Dispose()
    {
        _process.Kill();
        _process.WaitForExit();
        _process.Dispose();
    }
}
