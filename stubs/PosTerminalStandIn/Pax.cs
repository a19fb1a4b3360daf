// Stand-in for a Halyk PAX or Forte PAX terminal (see Program.cs): POST / with {"task", "data"},
// answered with {"data": {...}} whose "result" is 0 on success, a string on Halyk and a number on
// Forte. Halyk names a transaction "tagRRN" and shows amounts as "1 234,50 тг."; Forte names it
// "transId".
using System.Globalization;
using System.Text.Json.Nodes;

namespace PosTerminalStandIn
{
    public sealed partial class Terminal
    {
        private const int Abort = -221;

        private JsonObject Pax(JsonObject request)
        {
            var halyk = Type == TerminalType.Halyk;
            var key = halyk ? "tagRRN" : "transId";
            var data = request["data"] as JsonObject;
            string? Text(string name) => data?[name] is JsonValue value ? value.ToString() : null;
            JsonObject Result(int code, string message) => new()
            {
                ["result"] = halyk ? JsonValue.Create(code.ToString()) : JsonValue.Create(code),
                ["msg"] = message
            };
            JsonObject Operation(string number, decimal amount, int channel)
            {
                var reply = Result(0, "Одобрено");
                reply[key] = number;
                reply["channel"] = channel;
                reply["cardNo"] = channel == 5 ? "440043******1234" : null;
                reply["issuerName"] = halyk ? "Halyk" : "Forte";
                reply["receiptInfo"] = "Сумма: " + amount.ToString("0.00", CultureInfo.InvariantCulture);
                if (halyk)
                {
                    reply["amount"] = Grouped(amount, "#,0.00") + " тг.";
                    reply["dateTime"] = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                    reply["terminalId"] = $"H{Port}";
                }
                return reply;
            }

            Payment? payment = null;
            if ((string?)request["task"] is "refund" or "reversal" && !_payments.TryGetValue(Text(key) ?? "", out payment))
                return Result(Abort, "Операция не найдена");

            switch ((string?)request["task"])
            {
                case "echo":
                    return Result(0, "Связь есть");
                case "purchase":
                    if (ParseAmount(Text("amount")) is not { } amount)
                        return Result(Abort, "Неверная сумма");
                    var number = NextNumber();
                    _payments[number] = new Payment(amount, Channel, "");
                    _batch.Add(amount);
                    return Operation(number, amount, Channel);
                case "refund":
                    decimal? refund;
                    if (halyk)
                    {
                        // The refund method follows the purchase's channel: 1 for QR, 2 for bonuses, else 0.
                        var method = payment!.Channel switch { 7 => 1, 6 => 2, _ => 0 };
                        if ((int?)data?["method"] != method)
                            return Result(Abort, "Неверный способ возврата");
                        refund = ParseAmount(Text(method == 2 ? "bonusAmount" : "amount"));
                    }
                    else
                    {
                        // No amount: the whole rest of the payment.
                        refund = string.IsNullOrEmpty(Text("amount")) ? payment!.Left : ParseAmount(Text("amount"));
                    }
                    if (refund is not { } back || back <= 0 || back > payment.Left)
                        return Result(Abort, "Сумма возврата больше остатка");
                    payment.Refunded += back;
                    _batch.Add(-back);
                    return Operation(NextNumber(), back, payment.Channel);
                case "reversal":
                    if (payment!.Reversed || payment.Refunded > 0)
                        return Result(Abort, "Отмена невозможна");
                    payment.Reversed = true;
                    _batch.Add(-payment.Amount);
                    return Operation(Text(key)!, payment.Amount, payment.Channel);
                case "settle":
                    var settled = Result(0, $"Итоги дня: операций {_batch.Count}, сумма " + _batch.Sum().ToString("0.00", CultureInfo.InvariantCulture));
                    _batch.Clear();
                    return settled;
                default:
                    return Result(Abort, "Неизвестная операция");
            }
        }
    }
}
