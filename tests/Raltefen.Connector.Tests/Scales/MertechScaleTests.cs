using System.Net;
using System.Net.Sockets;
using System.Text;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Scales.Mertech;
using Microsoft.Extensions.Logging.Abstractions;

namespace Raltefen.Connector.Tests.Scales;

public class MertechScaleTests
{
    /// <summary>
    /// A CAS-M peer on loopback: ENQ gets ACK, DC1 gets the 15-byte weight frame, "&lt;TK&gt;\t" tares
    /// and "&lt;ZK&gt;\t" zeroes.
    /// </summary>
    private sealed class CasPeer : IDisposable
    {
        private readonly TcpListener _listener = new(IPAddress.Loopback, 0);
        public decimal GrossKg = 1.25m;
        public decimal TareKg;
        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public CasPeer()
        {
            _listener.Start();
            _ = Serve();
        }

        private async Task Serve()
        {
            using var client = await _listener.AcceptTcpClientAsync();
            var stream = client.GetStream();
            var buffer = new byte[1];
            var command = new StringBuilder();
            while (await stream.ReadAsync(buffer) == 1)
            {
                var b = buffer[0];
                if (b == 0x05)
                    await stream.WriteAsync(new byte[] { 0x06 });
                else if (b == 0x11)
                    await stream.WriteAsync(Frame(GrossKg - TareKg));
                else if (b == (byte)'\t')
                {
                    if (command.ToString() == "<TK>") TareKg = GrossKg;
                    if (command.ToString() == "<ZK>") { GrossKg = 0; TareKg = 0; }
                    command.Clear();
                }
                else
                    command.Append((char)b);
            }
        }

        private static byte[] Frame(decimal kg)
        {
            var weight = Math.Abs(kg).ToString("00.000", System.Globalization.CultureInfo.InvariantCulture);
            var frame = new List<byte> { 0x01, 0x02, (byte)'S', kg < 0 ? (byte)'-' : (byte)' ' };
            frame.AddRange(Encoding.ASCII.GetBytes(weight + "kg"));
            frame.AddRange(new byte[] { 0x00, 0x03, 0x04 });
            return frame.ToArray();
        }

        public void Dispose() => _listener.Stop();
    }

    [Fact]
    public async Task GetWeight_reads_grams_and_tare_and_zero_change_the_next_reading()
    {
        using var peer = new CasPeer();
        using var scale = new MertechScaleDevice(NullLoggerFactory.Instance);
        scale.UseSettings(new EthernetScaleSettings("127.0.0.1", peer.Port));

        var first = await scale.GetWeight(TimeSpan.FromSeconds(1), CancellationToken.None);
        Assert.Equal(1250m, first.Value.Value);

        Assert.True((await scale.SetTareWeight(CancellationToken.None)).IsSuccess);
        Assert.Equal(0m, (await scale.GetWeight(TimeSpan.FromSeconds(1), CancellationToken.None)).Value.Value);

        peer.GrossKg = 1.0m;
        Assert.Equal(-250m, (await scale.GetWeight(TimeSpan.FromSeconds(1), CancellationToken.None)).Value.Value);

        Assert.True((await scale.SetZeroWeight(CancellationToken.None)).IsSuccess);
        Assert.Equal(0m, (await scale.GetWeight(TimeSpan.FromSeconds(1), CancellationToken.None)).Value.Value);
    }

    [Fact]
    public async Task GetWeight_fails_when_no_scale_answers()
    {
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        var closedPort = ((IPEndPoint)port.LocalEndpoint).Port;
        port.Stop();
        using var scale = new MertechScaleDevice(NullLoggerFactory.Instance);
        scale.UseSettings(new EthernetScaleSettings("127.0.0.1", closedPort));

        var result = await scale.GetWeight(TimeSpan.FromSeconds(1), CancellationToken.None);

        Assert.True(result.IsFailure);
    }
}
