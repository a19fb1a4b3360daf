using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Infrastructure.Services.Devices;
using Raltefen.Connector.Tests.PosTerminals;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.Devices;

namespace Raltefen.Connector.Tests.Devices;

public class DeviceTests
{
    private static readonly ServiceProvider Services = new ServiceCollection().AddLogging().AddDevices().BuildServiceProvider();

    [Fact]
    public async Task Escpos_receipt_through_the_printer_host_lands_as_bytes_in_the_spool_file()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        var name = $"Receipt-{Guid.NewGuid():N}";
        var host = Services.GetRequiredService<IDeviceHost<IPrinterDevice, PrinterDescriptor>>();

        await host.Execute(new PrinterDescriptor(name, QRSize.Medium, new UsbEscPosPrinterSettings(32, 17, 866, 3)), printer =>
        {
            printer.PrintText("Итого", TextStyleType.Regular);
            printer.KnifeCut(KnifeCutMode.FullCut);
        }, CancellationToken.None);
        await host.Invalidate(CancellationToken.None);

        var folder = Path.Combine(Environment.GetEnvironmentVariable("WINSPOOL_SPOOL_DIR") is { Length: > 0 } root ? root : "/tmp/winspool", name);
        var bytes = Array.Empty<byte>();
        for (var wait = 0; wait < 30 && !bytes.AsSpan().EndsWith(new byte[] { 0x1D, 0x56, 0x41, 3 }); wait++, await Task.Delay(100))
            bytes = Directory.Exists(folder)
                ? Directory.GetFiles(folder, "*.prn").Order().SelectMany(File.ReadAllBytes).ToArray()
                : bytes;

        Assert.Equal(new byte[] { 0x1B, 0x40, 0x1B, 0x74, 17 }, bytes[..5]);
        Assert.Equal(new byte[] { 0x88, 0xE2, 0xAE, 0xA3, 0xAE, 0x0A, 0x1D, 0x56, 0x41, 3 }, bytes[^10..]);
        Directory.Delete(folder, true);
    }

    [Fact]
    public async Task Kaspi_payment_through_the_adapter_gives_the_transaction_and_keeps_the_renewed_refresh_token()
    {
        using var kaspi = new TerminalListener(r => r.Url switch
        {
            "/v2/deviceInfo" => (200, """{"statusCode":0,"data":{"posNum":"1","serialNum":"S","terminalId":"K1"}}"""),
            "/v2/payment?amount=10" when r.AccessToken != "A2" => (401, "{}"),
            "/v2/revoke?name=till&refreshToken=R1" => (200, """{"statusCode":0,"data":{"accessToken":"A2","refreshToken":"R2"}}"""),
            "/v2/payment?amount=10" => (200, """{"statusCode":0,"data":{"processId":"p1"}}"""),
            "/v2/status?processId=p1" => (200, """{"statusCode":0,"data":{"processId":"p1","status":"success","transactionId":"T1","chequeInfo":{"amount":"10 ₸","method":"qr"}}}"""),
            _ => (404, "{}")
        });
        var terminal = new PosTerminal("Kaspi", ConnectionType.WLAN, new KaspiPosSettings("127.0.0.1", kaspi.Port, false, 5, "till", "R1"));

        var payment = await Services.GetRequiredService<IPosTerminalDeviceAdapter>().Payment(terminal, new PositiveMoney(10m), CancellationToken.None);

        Assert.Equal((PaymentSystem.Kaspi, "T1"), (payment.Value.PosType, payment.Value.Rrn));
        Assert.Contains("\"TransactionId\":\"T1\"", payment.Value.Result);
        Assert.Equal("R2", ((KaspiPosSettings)terminal.SpecificSettings).RefreshToken);
    }

    [Fact]
    public async Task An_unreachable_terminal_fails_registration_with_the_not_reachable_error()
    {
        short port;
        using (var closed = new TerminalListener(_ => (200, "{}")))
            port = closed.Port;
        var terminal = new PosTerminal("Halyk", ConnectionType.WLAN, new HalykPosSettings("127.0.0.1", port, 5, "till"));

        var result = await Services.GetRequiredService<IPosTerminalDeviceAdapter>().Register(terminal, CancellationToken.None);

        Assert.Equal("POS terminal not reacheble", result.Error);
    }

    [Fact]
    public void Installed_printers_list_the_cups_queue()
    {
        // .ci/run starts cupsd and adds the cups-pdf queue "PDF" with lpadmin.
        var installed = Services.GetRequiredService<IInstalledPrinters>().GetAvailable();

        Assert.Contains("PDF", installed.Value);
    }
}
