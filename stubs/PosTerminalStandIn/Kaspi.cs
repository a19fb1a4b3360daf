// Stand-in for a Kaspi terminal's local API (see Program.cs): GET /v2/... answered with
// {"statusCode", "data"}; payments and refunds run as processes whose status is "wait" on the first
// poll and "success" (or "fail") after it.
using System.Globalization;
using System.Text.Json.Nodes;

namespace PosTerminalStandIn
{
    public sealed partial class Terminal
    {
        private const int ProcessNotFound = 101, UnsupportedPayMethod = 102, UnableToActualize = 103, TransactionNotFound = 104, SomethingWentWrong = 108;

        private readonly Dictionary<string, DateTime> _accessTokens = new();
        private readonly Dictionary<string, string> _refreshTokens = new();
        private readonly Dictionary<string, Process> _processes = new();

        /// <summary>
        /// A payment, or a refund of the payment named by RefundOf; Outcome is the status reply's
        /// data once the process has ended.
        /// </summary>
        private sealed record Process(decimal Amount, string Method, string? RefundOf)
        {
            public int Polls { get; set; }
            public JsonObject? Outcome { get; set; }
        }

        private IResult Kaspi(string operation, IQueryCollection query, string accessToken)
        {
            string? Query(string name) => query.TryGetValue(name, out var value) ? value.ToString() : null;
            var name = Query("name");
            switch (operation)
            {
                case "deviceInfo":
                    return Reply(0, new JsonObject { ["posNum"] = "1", ["serialNum"] = $"KSP{Port}", ["terminalId"] = $"K{Port}" });
                case "register":
                    return string.IsNullOrEmpty(name) ? Reply(SomethingWentWrong) : Reply(0, Tokens(name));
                case "revoke":
                    // A refresh token is good for one revoke, for the connection it was given to.
                    return _refreshTokens.Remove(Query("refreshToken") ?? "", out var owner) && owner == name
                        ? Reply(0, Tokens(name))
                        : Results.StatusCode(401);
            }

            if (Type == TerminalType.KaspiHttps && !(_accessTokens.TryGetValue(accessToken, out var until) && until > DateTime.UtcNow))
                return Results.StatusCode(401);

            switch (operation)
            {
                case "payment":
                    return ParseAmount(Query("amount")) is { } amount ? Begin(new Process(amount, "qr", null)) : Reply(SomethingWentWrong);
                case "refund":
                    if (!_payments.TryGetValue(Query("transactionId") ?? "", out var payment))
                        return Reply(TransactionNotFound);
                    if (payment.Method != Query("method"))
                        return Reply(UnsupportedPayMethod);
                    return ParseAmount(Query("amount")) is { } refund && refund <= payment.Left
                        ? Begin(new Process(refund, payment.Method, Query("transactionId")))
                        : Reply(UnableToActualize);
                case "status":
                    var processId = Query("processId") ?? "";
                    if (!_processes.TryGetValue(processId, out var process))
                        return Reply(ProcessNotFound);
                    if (process.Polls++ == 0)
                        return Reply(0, new JsonObject { ["processId"] = processId, ["status"] = "wait" });
                    process.Outcome ??= End(processId, process);
                    return Reply(0, (JsonObject)process.Outcome.DeepClone());
                default:
                    return Results.NotFound();
            }
        }

        private JsonObject Tokens(string name)
        {
            var access = Guid.NewGuid().ToString("N");
            var refresh = Guid.NewGuid().ToString("N");
            _accessTokens[access] = DateTime.UtcNow + TokenLifetime;
            _refreshTokens[refresh] = name;
            return new JsonObject { ["accessToken"] = access, ["refreshToken"] = refresh };
        }

        private IResult Begin(Process process)
        {
            var processId = Guid.NewGuid().ToString("N");
            _processes[processId] = process;
            return Reply(0, new JsonObject { ["processId"] = processId });
        }

        /// <summary>
        /// The customer has paid: a payment is kept under a new transaction id; a refund takes its
        /// amount off its payment, or fails if that has meanwhile less left.
        /// </summary>
        private JsonObject End(string processId, Process process)
        {
            if (process.RefundOf != null)
            {
                var payment = _payments[process.RefundOf];
                if (process.Amount > payment.Left)
                    return new JsonObject { ["processId"] = processId, ["status"] = "fail" };
                payment.Refunded += process.Amount;
            }

            var transactionId = NextNumber();
            if (process.RefundOf == null)
                _payments[transactionId] = new Payment(process.Amount, 0, process.Method);
            _batch.Add(process.RefundOf == null ? process.Amount : -process.Amount);
            return new JsonObject
            {
                ["processId"] = processId,
                ["status"] = "success",
                ["transactionId"] = transactionId,
                ["chequeInfo"] = new JsonObject
                {
                    ["amount"] = Grouped(process.Amount, "#,0") + " ₸",
                    ["method"] = process.Method,
                    ["date"] = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture),
                    ["type"] = process.RefundOf == null ? "payment" : "refund",
                    ["status"] = "success",
                    ["orderNumber"] = transactionId,
                    ["terminalId"] = $"K{Port}",
                    ["storeName"] = "Stand-in",
                }
            };
        }

        private static IResult Reply(int statusCode, JsonObject? data = null) =>
            Results.Json(new JsonObject { ["statusCode"] = statusCode, ["data"] = data });
    }
}
