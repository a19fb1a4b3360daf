using System.Text.Json;
using ELDETEC.POS.Abstraction;
using ELDETEC.POS.Abstraction.Errors;
using ELDETEC.POS.Network.PosTerminalSettings;
using ELDETEC.POS.Network.PosTerminals;

namespace Raltefen.Connector.Tests.PosTerminals;

public class PosTerminalProtocolTests
{
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(5);

    private static JsonElement Data(TerminalListener.Request request, out string task)
    {
        var root = JsonDocument.Parse(request.Body).RootElement;
        task = root.GetProperty("task").GetString()!;
        return root.TryGetProperty("data", out var data) ? data : default;
    }

    [Fact]
    public async Task Kaspi_payment_polls_status_until_success_and_its_refund_sends_cheque_amount_method_and_transaction()
    {
        var polls = 0;
        using var terminal = new TerminalListener(r => r.Url switch
        {
            "/v2/deviceInfo" => (200, """{"statusCode":0,"data":{"posNum":"1","serialNum":"S","terminalId":"K1"}}"""),
            "/v2/payment?amount=1235" => (200, """{"statusCode":0,"data":{"processId":"p1"}}"""),
            "/v2/status?processId=p1" => (200, ++polls < 2
                ? """{"statusCode":0,"data":{"processId":"p1","status":"wait"}}"""
                : """{"statusCode":0,"data":{"processId":"p1","status":"success","transactionId":"T42","chequeInfo":{"amount":"1 235 ₸","method":"qr","date":"13.12.2026 10:00:00"}}}"""),
            "/v2/refund?amount=1235&method=qr&transactionId=T42" => (200, """{"statusCode":0,"data":{"processId":"p2"}}"""),
            "/v2/status?processId=p2" => (200, """{"statusCode":0,"data":{"processId":"p2","status":"success","transactionId":"R1"}}"""),
            _ => (404, "{}")
        });
        var pos = new KaspiPosTerminal(new KaspiPosTerminalSettings(Guid.NewGuid(), "127.0.0.1", terminal.Port, false, Timeout, Timeout, "till"));

        Assert.True((await pos.Connect()).IsSuccess);
        var payment = await pos.Payment(1234.50m);
        Assert.Equal("T42", payment.Value.RRN);

        var refund = await pos.Refund(payment.Value.Result);
        Assert.Equal("R1", refund.Value.RRN);
        Assert.Equal(2, polls);
        Assert.Equal("/v2/deviceInfo", terminal.Requests[0].Url);
    }

    [Fact]
    public async Task Kaspi_payment_refused_as_unauthorized_revokes_the_refresh_token_and_retries_with_the_new_access_token()
    {
        using var terminal = new TerminalListener(r => r.Url switch
        {
            "/v2/payment?amount=10" when r.AccessToken != "A2" => (401, "{}"),
            "/v2/revoke?name=till&refreshToken=R1" => (200, """{"statusCode":0,"data":{"accessToken":"A2","refreshToken":"R2"}}"""),
            "/v2/payment?amount=10" => (200, """{"statusCode":0,"data":{"processId":"p1"}}"""),
            "/v2/status?processId=p1" => (200, """{"statusCode":0,"data":{"processId":"p1","status":"success","transactionId":"T1"}}"""),
            _ => (404, "{}")
        });
        var pos = new KaspiPosTerminal(new KaspiPosTerminalSettings(Guid.NewGuid(), "127.0.0.1", terminal.Port, false, Timeout, Timeout, "till", "R1"));

        Assert.Equal("T1", (await pos.Payment(10m)).Value.RRN);
        Assert.Equal("R2", pos.GetLastJwt()!.RefreshToken);
    }

    [Fact]
    public async Task Halyk_payment_posts_purchase_task_and_refund_of_a_qr_payment_uses_method_1_and_parsed_amount()
    {
        using var terminal = new TerminalListener(r =>
        {
            Data(r, out var task);
            return task switch
            {
                "purchase" => (200, """{"data":{"result":"0","tagRRN":"RRN1","amount":"1 234,50 тг.","channel":7}}"""),
                "refund" => (200, """{"data":{"result":"0","tagRRN":"RRN2"}}"""),
                _ => (200, """{"data":{"result":"-7"}}""")
            };
        });
        var pos = new HalykPaxTerminal(new HalykPaxTerminalSettings(Guid.NewGuid(), "127.0.0.1", terminal.Port, Timeout));

        var payment = await pos.Payment(1234.5m);
        Assert.Equal("RRN1", payment.Value.RRN);
        var purchase = Data(terminal.Requests[0], out _);
        Assert.Equal("1234.5", purchase.GetProperty("amount").GetString());
        Assert.True(purchase.GetProperty("printFirstReceipt").GetBoolean());

        var refund = await pos.Refund(payment.Value.Result);
        Assert.Equal("RRN2", refund.Value.RRN);
        var refundData = Data(terminal.Requests[1], out var refundTask);
        Assert.Equal("refund", refundTask);
        Assert.Equal("RRN1", refundData.GetProperty("tagRRN").GetString());
        Assert.Equal(1, refundData.GetProperty("method").GetInt32());
        Assert.Equal("1234.50", refundData.GetProperty("amount").GetString());

        Assert.Equal(PosErrorCodes.CannotRegisterOperation, (await pos.CloseShift()).Error.Code);
    }

    [Fact]
    public async Task Forte_payment_returns_transId_and_refund_sends_it_with_the_given_total()
    {
        using var terminal = new TerminalListener(r =>
        {
            var data = Data(r, out var task);
            return task switch
            {
                "purchase" => (200, $$$"""{"data":{"result":0,"transId":"F7","msg":"{{{data.GetProperty("amount").GetString()}}}"}}"""),
                "refund" => (200, """{"data":{"result":0,"transId":"F8"}}"""),
                _ => (200, """{"data":{"result":0}}""")
            };
        });
        var pos = new FortePaxPosTerminal(new FortePaxPosTerminalSettings(Guid.NewGuid(), "127.0.0.1", terminal.Port, Timeout));

        var payment = await pos.Payment(99.9m);
        Assert.Equal("F7", payment.Value.RRN);
        Assert.Contains("\"msg\":\"99.9\"", payment.Value.Result);

        var refund = await pos.Refund(payment.Value.Result, 50m);
        Assert.Equal("F8", refund.Value.RRN);
        var refundData = Data(terminal.Requests[1], out _);
        Assert.Equal("F7", refundData.GetProperty("transId").GetString());
        Assert.Equal("50", refundData.GetProperty("amount").GetString());

        Assert.True((await pos.CloseShift()).IsSuccess);
    }

    [Fact]
    public async Task Result_of_the_wrong_json_type_fails_the_operation()
    {
        using var terminal = new TerminalListener(_ => (200, """{"data":{"result":"0"}}"""));
        var forte = new FortePaxPosTerminal(new FortePaxPosTerminalSettings(Guid.NewGuid(), "127.0.0.1", terminal.Port, Timeout));
        var halyk = new HalykPaxTerminal(new HalykPaxTerminalSettings(Guid.NewGuid(), "127.0.0.1", terminal.Port, Timeout));

        Assert.True((await halyk.CloseShift()).IsSuccess);
        Assert.True((await forte.CloseShift()).IsFailure);
    }

    [Fact]
    public async Task Unreachable_terminal_gives_the_no_connection_error()
    {
        short port;
        using (var closed = new TerminalListener(_ => (200, "{}"))) port = closed.Port;

        IPosTerminal[] terminals =
        {
            new KaspiPosTerminal(new KaspiPosTerminalSettings(Guid.NewGuid(), "127.0.0.1", port, false, Timeout, Timeout, "till")),
            new HalykPaxTerminal(new HalykPaxTerminalSettings(Guid.NewGuid(), "127.0.0.1", port, Timeout)),
            new FortePaxPosTerminal(new FortePaxPosTerminalSettings(Guid.NewGuid(), "127.0.0.1", port, Timeout)),
        };
        foreach (var terminal in terminals)
            Assert.Equal(PosErrorCodes.NotReachable, (await terminal.Connect()).Error.Code);
    }
}
