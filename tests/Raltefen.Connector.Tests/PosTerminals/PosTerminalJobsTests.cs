using System.Collections.Concurrent;
using System.Text.Json.Nodes;
using ELDETEC.POS.Abstraction.Errors;
using Microsoft.AspNetCore.Mvc;
using PosTerminalStandIn;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Tray.PosTerminals.Contracts;

namespace Raltefen.Connector.Tests.PosTerminals;

/// <summary>
/// The jobs of /api/pos-terminal through the program's controller, pipeline, database and terminal
/// adapter, with the terminal settings pointing at the terminal stand-in on 127.0.0.1.
/// </summary>
public sealed class PosTerminalJobsTests : IAsyncLifetime
{
    private TerminalJobs _jobs = null!;
    private readonly ConcurrentQueue<string> _requests = new();

    public async Task InitializeAsync() => _jobs = await TerminalJobs.Start();

    public async Task DisposeAsync() => await _jobs.DisposeAsync();

    /// <summary>
    /// Plain Kaspi is run only by the connect theory. The payment, close-shift and unreachable
    /// cases use these three types.
    /// </summary>
    public static TheoryData<TerminalType> Types => new() { TerminalType.KaspiHttps, TerminalType.Halyk, TerminalType.Forte };

    private async Task<Terminal> StandIn(TerminalType type)
    {
        var terminal = await Terminal.Start(type);
        terminal.Requested += _requests.Enqueue;
        return terminal;
    }

    private static CreatePosTerminalRequest Settings(TerminalType type, short port, string name = "Till") => new()
    {
        Name = name,
        PosType = (int)(type switch { TerminalType.Halyk => PaymentSystem.Halyk, TerminalType.Forte => PaymentSystem.Forte, _ => PaymentSystem.Kaspi }),
        ConnectionType = (int)ConnectionType.WLAN,
        Timeout = 5,
        Wlan = new CreatePosTerminalRequest.WlanDto("127.0.0.1", port, type == TerminalType.KaspiHttps, true)
    };

    private async Task<Guid> Create(TerminalType type, short port)
    {
        Assert.IsType<NoContentResult>((await _jobs.Run((c, ct) => c.CreatePosTerminal(Settings(type, port), ct))).Value);
        // Single also asserts that the new terminal is the only one stored.
        return ((PosTerminalDto[])(await _jobs.Run((c, ct) => c.GetAll(ct))).Value!).Single().Id;
    }

    [Theory]
    [InlineData(TerminalType.Kaspi, "GET /v2/deviceInfo")]
    [InlineData(TerminalType.KaspiHttps, "GET /v2/register?name=Till")]
    [InlineData(TerminalType.Halyk, """POST / {"task":"echo"}""")]
    [InlineData(TerminalType.Forte, """POST / {"task":"echo"}""")]
    public async Task Post_connects_the_terminal_then_get_lists_it_and_reads_it_by_id(TerminalType type, string connect)
    {
        await using var terminal = await StandIn(type);

        var id = await Create(type, terminal.Port);
        var read = (PosTerminalDto)(await _jobs.Run((c, ct) => c.GetPosTerminal(id, ct))).Value!;

        // Creating a terminal connects to it with exactly one request. Which request depends on
        // the type: a device info query, a register by name, or an echo task.
        Assert.Equal([connect], _requests);
        Assert.Equal(("Till", "127.0.0.1", terminal.Port), (read.Name, read.Wlan.IpAddress, read.Wlan.Port));
    }

    [Fact]
    public async Task Put_connects_with_the_new_settings_and_delete_removes_the_terminal()
    {
        await using var first = await StandIn(TerminalType.Forte);
        await using var second = await StandIn(TerminalType.Forte);
        var id = await Create(TerminalType.Forte, first.Port);

        var put = await _jobs.Run((c, ct) => c.UpdateSettings(id, Settings(TerminalType.Forte, second.Port, "Till 2"), ct));
        var read = (PosTerminalDto)(await _jobs.Run((c, ct) => c.GetPosTerminal(id, ct))).Value!;
        var deleted = await _jobs.Run((c, ct) => c.DeletePosTerminal(id, ct));

        Assert.IsType<NoContentResult>(put.Value);
        Assert.Equal(("Till 2", second.Port), (read.Name, read.Wlan.Port));
        Assert.IsType<NoContentResult>(deleted.Value);
        Assert.Empty((PosTerminalDto[])(await _jobs.Run((c, ct) => c.GetAll(ct))).Value!);
    }

    [Theory]
    [MemberData(nameof(Types))]
    public async Task Payment_returns_the_terminals_rrn_and_amount_and_its_refund_succeeds(TerminalType type)
    {
        await using var terminal = await StandIn(type);
        var id = await Create(type, terminal.Port);

        var payment = (PosTransactionDto)(await _jobs.Run((c, ct) => c.Payment(id, new PosTerminalPaymentRequest { Amount = 1500 }, ct))).Value!;
        // The refund passes the payment's whole Result JSON as the transaction to refund.
        var refund = await _jobs.Run((c, ct) => c.Refund(id, new PosTerminalRefundRequest { RefundTransaction = payment.Result, Amount = 1500 }, ct));

        var shown = JsonNode.Parse(payment.Result)!;
        // The RRN and the shown amount come from type-specific fields of the result JSON. For 1500
        // they read "1 500,00 тг.", "Сумма: 1500.00" or "1 500 ₸".
        Assert.Equal(type switch
        {
            TerminalType.Halyk => (shown["tagRRN"]!.ToString(), shown["amount"]!.ToString()),
            TerminalType.Forte => (shown["transId"]!.ToString(), shown["receiptInfo"]!.ToString()),
            _ => (shown["TransactionId"]!.ToString(), shown["ChequeInfo"]!["Amount"]!.ToString())
        }, (payment.RRN, type switch { TerminalType.Halyk => "1 500,00 тг.", TerminalType.Forte => "Сумма: 1500.00", _ => "1 500 ₸" }));
        Assert.Null(refund.Error);
        // The refund is a transaction of its own, with an RRN different from the payment's.
        Assert.NotEqual(payment.RRN, ((PosTransactionDto)refund.Value!).RRN);
    }

    [Theory]
    [MemberData(nameof(Types))]
    public async Task Close_shift_closes_the_day_on_the_terminal(TerminalType type)
    {
        await using var terminal = await StandIn(type);
        var id = await Create(type, terminal.Port);

        var closed = await _jobs.Run((c, ct) => c.CloseShift(id, ct));

        Assert.IsType<NoContentResult>(closed.Value);
        // Kaspi terminals have no day to close: nothing is sent.
        Assert.Equal(type == TerminalType.KaspiHttps ? "GET /v2/register?name=Till" : """POST / {"task":"settle"}""", _requests.Last());
    }

    [Theory]
    [MemberData(nameof(Types))]
    public async Task Unreachable_terminal_gives_the_no_connection_error(TerminalType type)
    {
        short port;
        await using (var gone = await Terminal.Start(type))
            port = gone.Port;

        var created = await _jobs.Run((c, ct) => c.CreatePosTerminal(Settings(type, port), ct));

        // The error comes from creation itself, since creating a terminal connects to it.
        Assert.Equal(PosErrorMessages.TerminalNotReachable, created.Error);
    }

    [Fact]
    public async Task Kaspi_tokens_renewed_when_a_payment_is_refused_are_kept_for_the_next_start()
    {
        await using var terminal = await StandIn(TerminalType.KaspiHttps);
        // A zero lifetime makes the tokens issued while the terminal is created already expired.
        // Tokens issued from here on last an hour.
        terminal.TokenLifetime = TimeSpan.Zero;
        var id = await Create(TerminalType.KaspiHttps, terminal.Port);
        terminal.TokenLifetime = TimeSpan.FromHours(1);
        var pay = (PosTerminalPaymentRequest request) => _jobs.Run((c, ct) => c.Payment(id, request, ct));

        var refused = await pay(new PosTerminalPaymentRequest { Amount = 100 });
        await _jobs.Restart();
        var afterRestart = await pay(new PosTerminalPaymentRequest { Amount = 200 });

        Assert.Equal((null, null), (refused.Error, afterRestart.Error));
        // Exactly two revoke calls are allowed across both payments and the restart. The tokens
        // renewed before the restart must therefore be reused after it rather than renewed again.
        Assert.Equal(2, _requests.Count(r => r.StartsWith("GET /v2/revoke?name=Till&refreshToken=")));
    }
}
