using System.Net;
using System.Net.Sockets;
using System.Text;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Scales.Shtrih;
using Microsoft.Extensions.Logging.Abstractions;

namespace Raltefen.Connector.Tests.Scales;

public class ShtrihScaleTests
{
    /// <summary>
    /// A Shtrih-M peer on loopback UDP: takes [02][LEN][cmd][fields] and answers in two datagrams,
    /// [02][LEN] then [cmd][err][data]. It keeps a weight and tare and the PLU records (0x57) it is sent.
    /// </summary>
    private sealed class ShtrihPeer : IDisposable
    {
        private readonly UdpClient _udp = new(new IPEndPoint(IPAddress.Loopback, 0));
        public short Gross = 1500;
        public short Tare;
        public readonly List<(ushort Plu, string Name, int Price)> Plus = new();
        public int Port => ((IPEndPoint)_udp.Client.LocalEndPoint!).Port;

        public ShtrihPeer() => _ = Serve();

        private async Task Serve()
        {
            while (true)
            {
                UdpReceiveResult request;
                try { request = await _udp.ReceiveAsync(); }
                catch (ObjectDisposedException) { return; }
                var d = request.Buffer;
                if (d.Length < 3 || d[0] != 0x02) continue;
                var offset = d[1] == 0xFF ? 4 : 2;
                var reply = Answer(d[offset], d.AsSpan(offset + 1).ToArray());
                await _udp.SendAsync(new byte[] { 0x02, (byte)reply.Length }, request.RemoteEndPoint);
                await _udp.SendAsync(reply, request.RemoteEndPoint);
            }
        }

        private byte[] Answer(byte cmd, byte[] fields)
        {
            switch (cmd)
            {
                case 0xFC: // device type, protocol 1.4
                    return new byte[] { 0xFC, 0, 5, 0, 1, 4, 1, 0, (byte)'S' };
                case 0x3A: // weight state: stable, net weight, tare
                    var net = (short)(Gross - Tare);
                    return new byte[] { 0x3A, 0, 0x10, (byte)net, (byte)(net >> 8), (byte)Tare, (byte)(Tare >> 8), 0 };
                case 0x31: // tare by weighing
                    Tare = Gross;
                    break;
                case 0x30: // zero
                    Gross = 0;
                    Tare = 0;
                    break;
                case 0x12: // mode: neutral
                    return new byte[] { 0x12, 0, 0, 0, 0 };
                case 0x57: // [pwd 4][u16 plu][i32 code][name 28][name2 28][i24 price]...
                    var name = Encoding.GetEncoding(1251).GetString(fields, 10, 28).TrimEnd('\0');
                    Plus.Add((BitConverter.ToUInt16(fields, 4), name, fields[66] | fields[67] << 8 | fields[68] << 16));
                    break;
            }

            return new byte[] { cmd, 0 };
        }

        public void Dispose() => _udp.Dispose();
    }

    private static ShtrihScaleDevice Connect(int port)
    {
        var scale = new ShtrihScaleDevice(NullLogger<ShtrihScaleDevice>.Instance, NullLoggerFactory.Instance);
        scale.UseSettings(new EthernetScaleSettings("127.0.0.1", port));
        return scale;
    }

    [Fact]
    public async Task GetWeight_over_udp_reads_grams_and_tare_and_zero_change_the_next_reading()
    {
        using var peer = new ShtrihPeer();
        using var scale = Connect(peer.Port);

        Assert.Equal(1500m, (await scale.GetWeight(TimeSpan.FromSeconds(1), CancellationToken.None)).Value.Value);

        Assert.True((await scale.SetTareWeight(CancellationToken.None)).IsSuccess);
        peer.Gross = 1700;
        Assert.Equal(200m, (await scale.GetWeight(TimeSpan.FromSeconds(1), CancellationToken.None)).Value.Value);

        Assert.True((await scale.SetZeroWeight(CancellationToken.None)).IsSuccess);
        Assert.Equal(0m, (await scale.GetWeight(TimeSpan.FromSeconds(1), CancellationToken.None)).Value.Value);
    }

    [Fact]
    public async Task UploadPLU_leaves_each_record_with_its_price_in_kopecks_on_the_scale()
    {
        using var peer = new ShtrihPeer();
        using var scale = Connect(peer.Port);
        var records = new[]
        {
            new PriceLookUpRecord(new WeightBarcode("2100017"), 1, 17, "Сыр", 1234.56, 10),
            new PriceLookUpRecord(new WeightBarcode("2100018"), null, 18, "Колбаса", 990, 5),
        };

        var result = await scale.UploadPLU(records, roundTotal: false, ScaleLabelTemplate.None, CancellationToken.None);

        Assert.True(result.IsSuccess, result.IsFailure ? result.Error : null);
        Assert.Equal(new[] { ((ushort)17, "Сыр", 123456), ((ushort)18, "Колбаса", 99000) }, peer.Plus);
    }
}
