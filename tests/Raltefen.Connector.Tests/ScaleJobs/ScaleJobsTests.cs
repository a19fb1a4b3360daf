using System.Net;
using System.Net.Sockets;
using System.Text;
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Raltefen.Connector.Tray.Mappings;
using Raltefen.Connector.Tray.Scales;
using Raltefen.Connector.Tray.Scales.Contracts;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Scales.CheckConnection;
using Raltefen.Connector.UseCases.Scales.Create;
using Raltefen.Connector.UseCases.Scales.Delete;
using Raltefen.Connector.UseCases.Scales.GetAll;
using Raltefen.Connector.UseCases.Scales.GetById;
using Raltefen.Connector.UseCases.Scales.GetWeight;
using Raltefen.Connector.UseCases.Scales.SetTare;
using Raltefen.Connector.UseCases.Scales.SetZero;
using Raltefen.Connector.UseCases.Scales.UpdateSettings;
using Raltefen.Connector.UseCases.Scales.UploadPluToDefaultScale;

namespace Raltefen.Connector.Tests.ScaleJobs;

public class ScaleJobsTests
{
    /// <summary>
    /// A Shtrih-M scale on loopback UDP, as ScaleStandIn answers it: [02][LEN][cmd][fields] in,
    /// [02][LEN] then [cmd][err][data] out; it keeps a weight, a tare and the PLU records (0x57) sent.
    /// </summary>
    private sealed class ShtrihPeer : IDisposable
    {
        private readonly UdpClient _udp = new(new IPEndPoint(IPAddress.Loopback, 0));
        public short Gross = 1500;
        public short Tare;
        public readonly List<(ushort Plu, string Name)> Plus = new();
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
                var offset = d[1] == 0xFF ? 4 : 2;
                var reply = Answer(d[offset], d.AsSpan(offset + 1).ToArray());
                await _udp.SendAsync(new byte[] { 0x02, (byte)reply.Length }, request.RemoteEndPoint);
                await _udp.SendAsync(reply, request.RemoteEndPoint);
            }
        }

        private byte[] Answer(byte cmd, byte[] fields)
        {
            var net = (short)(Gross - Tare);
            switch (cmd)
            {
                case 0xFC: return [0xFC, 0, 5, 0, 1, 4, 1, 0, (byte)'S'];
                case 0x3A: return [0x3A, 0, 0x10, (byte)net, (byte)(net >> 8), (byte)Tare, (byte)(Tare >> 8), 0];
                case 0x12: return [0x12, 0, 0, 0, 0];
                case 0x31: Tare = Gross; break;
                case 0x30: Gross = 0; Tare = 0; break;
                case 0x57: Plus.Add((BitConverter.ToUInt16(fields, 4), Encoding.GetEncoding(1251).GetString(fields, 10, 28).TrimEnd('\0'))); break;
            }

            return [cmd, 0];
        }

        public void Dispose() => _udp.Dispose();
    }

    private static async Task<Guid> Save(JobHost host, ScaleModel model, int port)
    {
        Assert.True((await host.Send(new CreateScaleCommand("Весы", model, new EthernetScaleSettings("127.0.0.1", port)))).IsSuccess);
        return (await host.Send(new GetScalesQuery())).Value.Single().Id;
    }

    private static int ClosedPort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    [Fact]
    public async Task A_saved_scale_is_listed_renamed_and_deleted()
    {
        await using var host = await JobHost.Start();
        var id = await Save(host, ScaleModel.MertechCASM, 5001);

        Assert.True((await host.Send(new UpdateScaleCommand(id, "Весы 2", ScaleModel.ShtrihPrint, new SerialPortScaleSettings("/dev/ttyS7", 9600)))).IsSuccess);
        var scale = (await host.Send(new GetScaleQuery(id))).Value;
        Assert.Equal(("Весы 2", ScaleModel.ShtrihPrint, ScaleConnectionType.SerialPort), (scale.Name, scale.Model, scale.ScaleType));
        Assert.Equal(new SerialPortScaleSettings("/dev/ttyS7", 9600), scale.SpecificSettings);

        Assert.True((await host.Send(new DeleteScaleCommand(id))).IsSuccess);
        Assert.Empty((await host.Send(new GetScalesQuery())).Value);
    }

    [Fact]
    public async Task The_saved_scale_weighs_and_tare_and_zero_change_what_it_reports_next()
    {
        using var peer = new ShtrihPeer();
        await using var host = await JobHost.Start();
        var id = await Save(host, ScaleModel.ShtrihPrint, peer.Port);

        Assert.Equal(1500m, (await host.Send(new GetWeightQuery(id))).Value.Value);
        Assert.True((await host.Send(new SetTareCommand(id))).IsSuccess);
        peer.Gross = 1700;
        Assert.Equal(200m, (await host.Send(new GetWeightQuery(id))).Value.Value);
        Assert.True((await host.Send(new SetZeroCommand(id))).IsSuccess);
        Assert.Equal(0m, (await host.Send(new GetWeightQuery(id))).Value.Value);
    }

    [Fact]
    public async Task Through_the_controller_a_scale_is_saved_listed_and_takes_a_plu_upload_that_other_models_refuse()
    {
        using var peer = new ShtrihPeer();
        await using var host = await JobHost.Start();
        await using var scope = host.Scope();
        var mapper = new MapperConfiguration(x => x.AddProfile<ScaleMappingProfile>()).CreateMapper();
        var controller = new ScalesController(scope.ServiceProvider.GetRequiredService<IMediator>(), NullLogger<ScalesController>.Instance, mapper);
        var uow = scope.ServiceProvider.GetRequiredService<IUnitOfWorkService>();

        Assert.IsType<NoContentResult>(await controller.CreateScale(new CreateScaleRequest
        {
            Name = "Весы", Model = (int)ScaleModel.ShtrihPrint, Type = (int)ScaleConnectionType.Ethernet,
            EthernetScale = new("127.0.0.1", peer.Port)
        }, uow, default));
        var scale = Assert.IsType<KnownScaleDto[]>(Assert.IsType<JsonResult>(await controller.GetAll(default)).Value).Single();
        Assert.Equal((true, true, peer.Port), (scale.SupportsWeightTransfer, scale.SupportsLabelPrinting, scale.EthernetScale!.Port));

        var upload = await controller.UploadPlu(scale.Id, new UploadPluRequest
        {
            PluList = [new("2100017", "Сыр", 1234.56, 17), new("2100018", "Колбаса", 990, 18)]
        }, default);

        Assert.IsType<NoContentResult>(upload);
        Assert.Equal([(17, "Сыр"), (18, "Колбаса")], peer.Plus);

        PriceLookUpRecord[] items = [new(new WeightBarcode("2100017"), 1, 17, "Сыр", 1234.56, 10)];
        await host.Send(new UpdateScaleCommand(scale.Id, "Весы", ScaleModel.MertechCASM, new EthernetScaleSettings("127.0.0.1", peer.Port)));
        Assert.Equal("Данная модель весов не поддерживает загрузку товаров",
            (await host.Send(new UploadPluToScaleCommand(scale.Id, false, ScaleLabelTemplate.None, items))).Error);
        await host.Send(new UpdateScaleCommand(scale.Id, "Весы", ScaleModel.RongtaRLS1000, new EthernetScaleSettings("127.0.0.1", peer.Port)));
        Assert.Equal("Данная модель весов не поддерживает передачу веса", (await host.Send(new GetWeightQuery(scale.Id))).Error);
    }

    [Fact]
    public async Task A_scale_that_does_not_answer_gives_the_connection_error()
    {
        var port = ClosedPort();
        await using var host = await JobHost.Start();
        var id = await Save(host, ScaleModel.MertechCASM, port);

        Assert.True((await host.Send(new CheckScaleConnectionQuery(new EthernetScaleSettings("127.0.0.1", port)))).IsFailure);
        Assert.True((await host.Send(new SetTareCommand(id))).IsFailure);
        Assert.Equal(0m, (await host.Send(new GetWeightQuery(id))).Value.Value);

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Assert.True((await host.Send(new CheckScaleConnectionQuery(new EthernetScaleSettings("127.0.0.1", port)))).IsSuccess);
        listener.Stop();
    }
}
