using System.Net;
using System.Net.Sockets;
using System.Text;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Scales.Rls;
using Microsoft.Extensions.Logging.Abstractions;

namespace Raltefen.Connector.Tests.Scales;

public class RongtaRlsScaleTests
{
    /// <summary>
    /// An RLS peer on loopback UDP speaking the version 0 layout [code][addr u16][256 B][sum16]: a
    /// packet whose byte sum does not match is left unanswered; settings are read and written as the
    /// 256-byte block (price decimals at offset 17), PLU records (code 4) are kept.
    /// </summary>
    private sealed class RlsPeer : IDisposable
    {
        private readonly UdpClient _udp = new(new IPEndPoint(IPAddress.Loopback, 0));
        public readonly byte[] Settings = new byte[256];
        public readonly List<(uint Plu, string Name, uint Price)> Plus = new();
        public readonly List<byte> Codes = new();
        public int Port => ((IPEndPoint)_udp.Client.LocalEndPoint!).Port;

        public RlsPeer() => _ = Serve();

        private async Task Serve()
        {
            while (true)
            {
                UdpReceiveResult request;
                try { request = await _udp.ReceiveAsync(); }
                catch (ObjectDisposedException) { return; }
                var d = request.Buffer;
                var sum = d.Take(d.Length - 2).Sum(b => b) % 65536;
                if (d.Length != 261 || BitConverter.ToUInt16(d, 259) != sum) continue;
                var content = d.AsSpan(3, 256).ToArray();
                Codes.Add(d[0]);
                byte[] reply = { 0x02 };
                if (d[0] == 1) reply = Settings;
                if (d[0] == 2) Settings[17] = content[17];
                if (d[0] == 4)
                    Plus.Add((BitConverter.ToUInt32(content, 0), Encoding.GetEncoding(1251).GetString(content, 15, 100).TrimEnd('\0'), BitConverter.ToUInt32(content, 9)));
                await _udp.SendAsync(reply, request.RemoteEndPoint);
            }
        }

        public void Dispose() => _udp.Dispose();
    }

    [Fact]
    public async Task UploadPLU_sets_two_price_decimals_and_leaves_the_records_on_the_scale()
    {
        using var peer = new RlsPeer();
        using var scale = new RongtaRlsScaleDevice(NullLogger<RongtaRlsScaleDevice>.Instance, NullLoggerFactory.Instance);
        scale.UseSettings(new EthernetScaleSettings("127.0.0.1", peer.Port));
        var records = new[]
        {
            new PriceLookUpRecord(new WeightBarcode("2100017"), 2, 17, "Сыр", 12.5, 10),
            new PriceLookUpRecord(new WeightBarcode("2100018"), null, 18, "Колбаса", 990, 5),
        };

        var result = await scale.UploadPLU(records, roundTotal: false, ScaleLabelTemplate.None, CancellationToken.None);

        Assert.True(result.IsSuccess, result.IsFailure ? result.Error : null);
        Assert.Equal(2, peer.Settings[17]);
        Assert.Equal(new[] { (17u, "Сыр", 1250u), (18u, "Колбаса", 99000u) }, peer.Plus);
        // session opened first and closed last; hot-key slots 1 (empty) and 2 follow the records
        Assert.Equal(14, peer.Codes[0]);
        Assert.Equal(new byte[] { 5, 5, 0 }, peer.Codes.TakeLast(3));
    }
}
