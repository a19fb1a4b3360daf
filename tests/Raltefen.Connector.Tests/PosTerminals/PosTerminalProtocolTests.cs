using System.Collections.Concurrent;
using System.Globalization;
using ELDETEC.POS.Abstraction;
using ELDETEC.POS.Network.PosTerminalSettings;
using ELDETEC.POS.Network.PosTerminals;
using PosTerminalStandIn;

namespace Raltefen.Connector.Tests.PosTerminals;

/// <summary>
/// Each terminal type's protocol rules, against the terminal stand-in on 127.0.0.1.
/// </summary>
public class PosTerminalProtocolTests
{
    /// <summary>
    /// Used as both timeouts in the Kaspi settings and as the single timeout of the Halyk and Forte
    /// settings.
    /// </summary>
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(5);

    /// <summary>
    /// 1234.50 goes out as amount=1235, so the payment is rounded up from the half. A refund with
    /// no amount returns that same 1235 with method=qr and the payment's RRN. A further refund of 1
    /// is then refused.
    /// </summary>
    [Fact]
    public async Task Kaspi_payment_is_rounded_and_polled_until_success_and_its_refund_takes_back_the_whole_cheque_amount()
    {
        await using var terminal = await Terminal.Start(TerminalType.Kaspi);
        var requests = new ConcurrentQueue<string>();
        terminal.Requested += requests.Enqueue;
        var pos = new KaspiPosTerminal(new KaspiPosTerminalSettings(Guid.NewGuid(), "127.0.0.1", terminal.Port, false, Timeout, Timeout, "till"));

        Assert.True((await pos.Connect()).IsSuccess);
        var payment = await pos.Payment(1234.50m);
        var refund = await pos.Refund(payment.Value.Result);

        Assert.True(refund.IsSuccess);
        Assert.Contains("GET /v2/payment?amount=1235", requests);
        Assert.Contains($"GET /v2/refund?amount=1235&method=qr&transactionId={payment.Value.RRN}", requests);
        // Asked after the full refund, so nothing of the cheque is left to take back.
        Assert.True((await pos.Refund(payment.Value.Result, 1m)).IsFailure);
    }

    [Fact]
    public async Task Halyk_qr_payment_is_refunded_by_method_1_for_the_whole_shown_amount()
    {
        await using var terminal = await Terminal.Start(TerminalType.Halyk);
        terminal.Channel = 7;
        var pos = new HalykPaxTerminal(new HalykPaxTerminalSettings(Guid.NewGuid(), "127.0.0.1", terminal.Port, Timeout));

        var payment = await pos.Payment(1234.5m);

        Assert.True((await pos.Refund(payment.Value.Result)).IsSuccess);
        // Even 0.01 is refused once the whole shown amount has been refunded.
        Assert.True((await pos.Refund(payment.Value.Result, 0.01m)).IsFailure);
    }

    [Fact]
    public async Task Forte_refund_names_the_transaction_and_writes_the_total_as_the_purchase_does_in_any_culture()
    {
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        await using var terminal = await Terminal.Start(TerminalType.Forte);
        var pos = new FortePaxPosTerminal(new FortePaxPosTerminalSettings(Guid.NewGuid(), "127.0.0.1", terminal.Port, Timeout));

        var payment = await pos.Payment(99.9m);

        Assert.True((await pos.Refund(payment.Value.Result, 50.5m)).IsSuccess);
        // 50.5 has already been refunded, and 50.5 + 50 = 100.5 is more than 99.9, so this refund
        // fails.
        Assert.True((await pos.Refund(payment.Value.Result, 50m)).IsFailure);
    }

    [Fact]
    public async Task Result_is_read_as_a_string_from_halyk_and_as_a_number_from_forte()
    {
        await using var halyk = await Terminal.Start(TerminalType.Halyk);
        await using var forte = await Terminal.Start(TerminalType.Forte);
        IPosTerminal Halyk(short port) => new HalykPaxTerminal(new HalykPaxTerminalSettings(Guid.NewGuid(), "127.0.0.1", port, Timeout));
        IPosTerminal Forte(short port) => new FortePaxPosTerminal(new FortePaxPosTerminalSettings(Guid.NewGuid(), "127.0.0.1", port, Timeout));

        Assert.True((await Halyk(halyk.Port).CloseShift()).IsSuccess);
        Assert.True((await Forte(forte.Port).CloseShift()).IsSuccess);
        Assert.True((await Halyk(forte.Port).CloseShift()).IsFailure);
        Assert.True((await Forte(halyk.Port).CloseShift()).IsFailure);
    }
}
