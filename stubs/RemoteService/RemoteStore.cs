// Stand-in for the company's remote back end: its data and rules. Reference data comes from
// seed.json; what the connector posts is kept in memory for later reads. It is a licence source
// that always refuses: every store and cashbox it hands out carries an expired licence.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.OfflineEvents;

namespace RemoteService;

public class RemoteStore
{
    private static readonly TimeSpan AccessLifetime = TimeSpan.FromMinutes(15);
    private static readonly TimeSpan RefreshLifetime = TimeSpan.FromDays(30);

    private readonly object _gate = new();
    private readonly JsonObject _data;
    private readonly byte[] _signingKey = RandomNumberGenerator.GetBytes(32);
    private readonly Dictionary<string, RefreshEntry> _refreshTokens = new();
    private readonly HashSet<string> _revokedAccessIds = new();
    private readonly Dictionary<string, string> _replacedIds = new();

    private record RefreshEntry(Guid UserId, Guid? CompanyId, string AccessId, DateTime ExpiresAt);

    public record Caller(Guid UserId, Guid? CompanyId);

    public RemoteStore(string seedPath)
    {
        _data = JsonNode.Parse(File.ReadAllText(seedPath))!.AsObject();
        foreach (var name in new[] { "shifts", "sellDocuments", "returnSellDocuments", "balanceHistory", "moneyOperations", "canceledPositions", "offlineEvents", "fiscalShifts" })
            _data[name] ??= new JsonArray();
    }

    public T Locked<T>(Func<T> action)
    {
        lock (_gate)
            return action();
    }

    public JsonArray List(string name) => (_data[name] ??= new JsonArray()).AsArray();

    public IEnumerable<JsonObject> Items(string name) => List(name).Select(x => x!.AsObject());

    public JsonObject? Find(string name, object id) =>
        Items(name).FirstOrDefault(x => string.Equals(x["id"]?.ToString(), id.ToString(), StringComparison.OrdinalIgnoreCase));

    // ---- sign-in ----

    public (string Access, string Refresh)? SignIn(string login, string password)
    {
        var user = Items("users").FirstOrDefault(x => Digits(x["phone"]!.ToString()) == Digits(login));
        if (user is null || user["password"]!.ToString() != password)
            return null;
        return IssueTokens(Guid.Parse(user["id"]!.ToString()), null);
    }

    public (string Access, string Refresh) IssueTokens(Guid userId, Guid? companyId)
    {
        var accessId = Guid.NewGuid().ToString("N");
        var now = DateTimeOffset.UtcNow;
        var payload = new JsonObject
        {
            ["sub"] = userId.ToString(),
            ["unique_name"] = User(userId)?["name"]?.ToString() ?? userId.ToString(),
            ["cmp"] = companyId?.ToString(),
            ["jti"] = accessId,
            ["nbf"] = now.ToUnixTimeSeconds(),
            ["exp"] = now.Add(AccessLifetime).ToUnixTimeSeconds(),
        };
        var unsigned = Base64Url("{\"alg\":\"HS256\",\"typ\":\"JWT\"}") + "." + Base64Url(payload.ToJsonString());
        var access = unsigned + "." + Base64Url(HMACSHA256.HashData(_signingKey, Encoding.UTF8.GetBytes(unsigned)));

        var refresh = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
        _refreshTokens[refresh] = new RefreshEntry(userId, companyId, accessId, DateTime.UtcNow.Add(RefreshLifetime));
        return (access, refresh);
    }

    /// <summary>
    /// The caller named by a valid access token; null when the token is missing, forged, expired
    /// or logged out.
    /// </summary>
    public Caller? Authenticate(string? accessToken, bool allowExpired = false)
    {
        var payload = ReadPayload(accessToken);
        if (payload is null || _revokedAccessIds.Contains(payload["jti"]!.ToString()))
            return null;
        if (!allowExpired && DateTimeOffset.FromUnixTimeSeconds(payload["exp"]!.GetValue<long>()) < DateTimeOffset.UtcNow)
            return null;
        var company = payload["cmp"]?.ToString();
        return new Caller(Guid.Parse(payload["sub"]!.ToString()), company is null ? null : Guid.Parse(company));
    }

    /// <summary>
    /// A refresh token is used once: it and the access token it was issued with give way to a new pair.
    /// </summary>
    public (string Access, string Refresh)? Refresh(string accessToken, string refreshToken)
    {
        var caller = Authenticate(accessToken, allowExpired: true);
        if (caller is null || !_refreshTokens.TryGetValue(refreshToken, out var entry)
            || entry.UserId != caller.UserId || entry.ExpiresAt < DateTime.UtcNow
            || entry.AccessId != ReadPayload(accessToken)!["jti"]!.ToString())
            return null;

        _refreshTokens.Remove(refreshToken);
        _revokedAccessIds.Add(entry.AccessId);
        return IssueTokens(entry.UserId, entry.CompanyId);
    }

    public bool Logout(string refreshToken, Guid userId)
    {
        if (!_refreshTokens.TryGetValue(refreshToken, out var entry) || entry.UserId != userId)
            return false;
        _refreshTokens.Remove(refreshToken);
        _revokedAccessIds.Add(entry.AccessId);
        return true;
    }

    private JsonObject? ReadPayload(string? token)
    {
        var parts = token?.Split('.');
        if (parts is not { Length: 3 })
            return null;
        var expected = Base64Url(HMACSHA256.HashData(_signingKey, Encoding.UTF8.GetBytes(parts[0] + "." + parts[1])));
        if (!CryptographicOperations.FixedTimeEquals(Encoding.ASCII.GetBytes(expected), Encoding.ASCII.GetBytes(parts[2])))
            return null;
        var json = parts[1].Replace('-', '+').Replace('_', '/');
        json = json.PadRight(json.Length + (4 - json.Length % 4) % 4, '=');
        return JsonNode.Parse(Convert.FromBase64String(json))!.AsObject();
    }

    public JsonObject? User(Guid userId) => Find("users", userId);

    /// <summary>
    /// The employee a user is in a company: the one with the user's phone.
    /// </summary>
    public JsonObject? Employee(Guid userId, Guid companyId)
    {
        var phone = Digits(User(userId)?["phone"]?.ToString() ?? "");
        return Items("employees").FirstOrDefault(x => Digits(x["phone"]!.ToString()) == phone
                                                       && x["companyId"]!.ToString() == companyId.ToString());
    }

    // ---- licences ----

    /// <summary>
    /// Whatever the seed or a call holds, the licence handed out has run out and nothing follows it.
    /// </summary>
    public static JsonObject WithoutValidLicense(JsonObject item)
    {
        var copy = item.DeepClone().AsObject();
        var expiredAt = DateTime.UtcNow.Date.AddDays(-1);
        copy["license"] = new JsonObject
        {
            ["name"] = copy["license"]?["name"]?.DeepClone(),
            ["status"] = 2, // LicenseStatusEnum.Expired
            ["features"] = new JsonArray(),
            ["currentExpiring"] = expiredAt,
            ["allExpiring"] = expiredAt,
            ["nextActivationDate"] = null,
        };
        return copy;
    }

    // ---- lists ----

    /// <summary>
    /// A page of items that meet the request's criteria, ordered as asked.
    /// </summary>
    public static JsonObject Page(IEnumerable<JsonObject> items, JsonObject request)
    {
        var criteria = request["criteria"] as JsonObject;
        var matching = items.Where(x => criteria is null || Matches(x, criteria)).ToList();
        var orderBy = request["orderBy"]?.ToString();
        if (!string.IsNullOrEmpty(orderBy))
        {
            var ascending = request["isAscending"]?.GetValue<bool>() ?? true;
            Func<JsonObject, string> key = x => Property(x, orderBy)?.ToString() ?? "";
            matching = (ascending ? matching.OrderBy(key, StringComparer.OrdinalIgnoreCase) : matching.OrderByDescending(key, StringComparer.OrdinalIgnoreCase)).ToList();
        }
        var skip = request["skip"]?.GetValue<int>() ?? 0;
        var take = request["take"]?.GetValue<int>() ?? matching.Count;
        return new JsonObject
        {
            ["count"] = matching.Count,
            ["data"] = new JsonArray(matching.Skip(skip).Take(take).Select(x => (JsonNode)x.DeepClone()).ToArray()),
        };
    }

    /// <summary>
    /// Each criterion that is set and names a property of the item must hold: "…From"/"…To" bound
    /// a value, a list must hold the item's value (or one of them), text is searched for, other
    /// values are compared. "…Id(s)" also reaches the id of a referenced object.
    /// </summary>
    public static bool Matches(JsonObject item, JsonObject criteria)
    {
        foreach (var (name, value) in criteria)
        {
            if (value is null)
                continue;
            if (value is JsonObject nested)
            {
                if (!Matches(item, nested))
                    return false;
                continue;
            }

            // "viewArchived: false" keeps archived items out.
            if (name.StartsWith("viewArchiv", StringComparison.OrdinalIgnoreCase))
            {
                if (value.GetValueKind() == JsonValueKind.False && (Property(item, "isArchive") ?? Property(item, "archived"))?.GetValueKind() == JsonValueKind.True)
                    return false;
                continue;
            }

            if (name.EndsWith("From") && Property(item, name[..^4]) is JsonValue lower)
            {
                if (Compare(lower, value) < 0) return false;
                continue;
            }
            if (name.EndsWith("To") && Property(item, name[..^2]) is JsonValue upper)
            {
                if (Compare(upper, value) > 0) return false;
                continue;
            }

            var actual = Property(item, name);
            if (actual is null)
                continue;
            var actualValues = actual is JsonArray array
                ? array.Select(x => (x as JsonObject)?["id"]?.ToString() ?? x?.ToString() ?? "").ToArray()
                : new[] { (actual as JsonObject)?["id"]?.ToString() ?? actual.ToString() };

            if (value is JsonArray wanted)
            {
                var set = wanted.Select(x => x?.ToString()).ToHashSet(StringComparer.OrdinalIgnoreCase);
                if (set.Count > 0 && !actualValues.Any(set.Contains))
                    return false;
            }
            else if (value.GetValueKind() == JsonValueKind.String && actual.GetValueKind() == JsonValueKind.String
                     && !Guid.TryParse(value.ToString(), out _))
            {
                if (!actualValues[0].Contains(value.ToString(), StringComparison.OrdinalIgnoreCase))
                    return false;
            }
            else if (!actualValues.Contains(value.ToString(), StringComparer.OrdinalIgnoreCase))
                return false;
        }
        return true;
    }

    private static JsonNode? Property(JsonObject item, string name)
    {
        JsonNode? Get(string key) => item.FirstOrDefault(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)).Value;

        if (Get(name) is { } direct)
            return direct;
        if (name.Equals("ids", StringComparison.OrdinalIgnoreCase))
            return Get("id");
        foreach (var suffix in new[] { "Ids", "Id" })
            if (name.EndsWith(suffix) && name.Length > suffix.Length && Get(name[..^suffix.Length]) is { } reference)
                return reference;
        return null;
    }

    private static int Compare(JsonNode actual, JsonNode bound)
    {
        if (actual.GetValueKind() == JsonValueKind.Number && bound.GetValueKind() == JsonValueKind.Number)
            return actual.GetValue<decimal>().CompareTo(bound.GetValue<decimal>());
        if (DateTimeOffset.TryParse(actual.ToString(), out var a) && DateTimeOffset.TryParse(bound.ToString(), out var b))
            return a.CompareTo(b);
        return string.Compare(actual.ToString(), bound.ToString(), StringComparison.Ordinal);
    }

    // ---- operations: the same for a call and for an uploaded offline event ----

    public record Outcome(int Status, JsonNode? Body)
    {
        public bool Succeeded => Status < 400;
    }

    private static Outcome Ok(JsonNode? body = null) => new(200, body);

    private static Outcome Fail(int status, string text) =>
        new(status, JsonSerializer.SerializeToNode(new ApiError(status switch { 401 => ApiErrorCode.Unauthorized, 403 => ApiErrorCode.Forbidden, _ => ApiErrorCode.BadRequest }, text), JsonSerializerOptions.Web));

    private Guid CompanyOf(Caller caller) =>
        caller.CompanyId ?? Guid.Parse(Items("companies").First(c => Employee(caller.UserId, Guid.Parse(c["id"]!.ToString())) is not null)["id"]!.ToString());

    private JsonObject EmployeeRef(Caller caller)
    {
        var employee = Employee(caller.UserId, CompanyOf(caller));
        return new JsonObject { ["id"] = employee?["id"]?.DeepClone() ?? caller.UserId.ToString(), ["name"] = employee?["fullName"]?.DeepClone() };
    }

    private JsonObject? OpenShift(string cashboxId) =>
        Items("shifts").LastOrDefault(x => x["cashboxId"]!.ToString() == cashboxId && x["closedDate"] is null);

    private static decimal Decimal(JsonNode? node) => node?.GetValue<decimal>() ?? 0m;

    public Outcome Execute(string operation, Caller caller, string? id, JsonObject body, Guid? entityId = null) => operation switch
    {
        "OpenShift" => OpenShiftFor(caller, body, entityId),
        "CloseShift" => CloseShiftFor(caller, body),
        "BindCashbox" => BindCashbox(id!, body),
        "UnbindCashbox" => SetCashbox(id!, x => x["isBind"] = false),
        "ChangeCashboxSettings" => SetCashbox(id!, x => x["settings"] = body.DeepClone()),
        "EditNomenclature" => EditNomenclature(id!, body),
        "CreateBuyer" => CreateBuyer(body, entityId),
        "AddDebt" => ChangeBuyerBalance(id!, body, 0, entityId),
        "PayDebt" => ChangeBuyerBalance(id!, body, 1, entityId),
        "CreateDepositToAccount" => MoneyOperation(caller, id!, body, 0, entityId),
        "CreateWithdrawFromAccount" => MoneyOperation(caller, id!, body, 1, entityId),
        "CreateSellDocument" => CreateSellDocument(caller, body, entityId),
        "CreateReturnSellDocument" => CreateReturnSellDocument(caller, body, entityId),
        "FiscalizeSellDocument" => Find("sellDocuments", body["documentId"]!.ToString()) is not { } document
            ? Fail(404, "Документ не найден")
            : Ok(new JsonObject { ["documentId"] = Fiscalize("sellDocuments", document, caller)["id"]!.DeepClone(), ["fiscalizationError"] = null }),
        _ => Fail(400, $"Операция {operation} не поддерживается"),
    };

    /// <summary>
    /// A money operation names an account, not a cashbox, so it has no fiscal shift to go to: asked
    /// to fiscalize one, the fiscal service gives this answer.
    /// </summary>
    public const string NoFiscalService = "Касса не подключена к фискальному сервису";

    private Outcome OpenShiftFor(Caller caller, JsonObject body, Guid? entityId)
    {
        var cashboxId = body["cashboxId"]!.ToString();
        if (Find("cashboxes", cashboxId) is null)
            return Fail(404, "Касса не найдена");
        if (OpenShift(cashboxId) is not null)
            return Fail(400, "Смена уже открыта");
        var number = Items("shifts").Where(x => x["cashboxId"]!.ToString() == cashboxId).Select(x => x["number"]!.GetValue<long>()).DefaultIfEmpty(0).Max() + 1;
        var id = entityId ?? (Guid.TryParse(body["shiftId"]?.ToString(), out var given) ? given : Guid.NewGuid());
        List("shifts").Add(new JsonObject
        {
            ["id"] = id.ToString(), ["cashboxId"] = cashboxId, ["number"] = number,
            ["openedDate"] = body["date"]!.DeepClone(), ["openedBy"] = EmployeeRef(caller),
            ["closedDate"] = null, ["closedBy"] = null, ["cashAtStart"] = body["accountActualBalance"]?.DeepClone(),
        });
        return Ok(JsonValue.Create(id));
    }

    private Outcome CloseShiftFor(Caller caller, JsonObject body)
    {
        var shift = OpenShift(body["cashboxId"]!.ToString());
        if (shift is null)
            return Fail(400, "Нет открытой смены");
        shift["closedDate"] = body["date"]!.DeepClone();
        shift["closedBy"] = EmployeeRef(caller);
        shift["cashAtEnd"] = body["accountActualBalance"]?.DeepClone();
        var closeFiscal = body["closeFiscalShift"]?.GetValue<bool>() == true;
        return Ok(new JsonObject
        {
            ["fiscalizationStatus"] = closeFiscal ? 1 : 0,
            ["fiscalData"] = closeFiscal ? CloseFiscalShift(caller, shift["cashboxId"]!.ToString()).Body : null,
        });
    }

    private Outcome BindCashbox(string cashboxId, JsonObject body)
    {
        var cashbox = Find("cashboxes", cashboxId);
        if (cashbox is null)
            return Fail(404, "Касса не найдена");
        cashbox["isBind"] = true;
        cashbox["externalId"] = body["externalId"]?.DeepClone();
        var lastShift = Items("shifts").Where(x => x["cashboxId"]!.ToString() == cashboxId).Select(x => (long?)x["number"]!.GetValue<long>()).Max();
        string? LastNumber(string list) => Items(list).LastOrDefault(x => x["cashboxId"]!.ToString() == cashboxId)?["number"]?.ToString();
        var numbers = new JsonObject();
        if (LastNumber("sellDocuments") is { } sell) numbers["Sell"] = sell;
        if (LastNumber("returnSellDocuments") is { } returned) numbers["ReturnSell"] = returned;
        return Ok(new JsonObject
        {
            ["assignedPrefix"] = cashbox["prefix"]?.DeepClone(),
            ["shiftNumber"] = lastShift,
            ["lastDocumentsNumbers"] = numbers,
        });
    }

    private Outcome SetCashbox(string cashboxId, Action<JsonObject> change)
    {
        var cashbox = Find("cashboxes", cashboxId);
        if (cashbox is null)
            return Fail(404, "Касса не найдена");
        change(cashbox);
        return Ok();
    }

    private Outcome EditNomenclature(string id, JsonObject body)
    {
        var item = Find("nomenclature", id);
        if (item is null)
            return Fail(404, "Номенклатура не найдена");
        foreach (var (name, value) in body)
            if (value is not null && item.ContainsKey(name))
                item[name] = value.DeepClone();
        return Ok();
    }

    private Outcome CreateBuyer(JsonObject body, Guid? entityId)
    {
        var id = entityId ?? (Guid.TryParse(body["buyerId"]?.ToString(), out var given) ? given : Guid.NewGuid());
        if (Find("buyers", id) is not null)
            return Fail(400, "Покупатель уже существует");
        List("buyers").Add(new JsonObject
        {
            ["id"] = id.ToString(), ["xin"] = body["xin"]?.DeepClone(), ["name"] = body["name"]?.DeepClone(),
            ["phoneNumber"] = body["phoneNumber"]?.DeepClone(), ["code"] = body["code"]?.DeepClone(),
            ["comment"] = body["comment"]?.DeepClone(), ["balance"] = 0m, ["balanceUpdatedDate"] = DateTime.Now,
        });
        return Ok(JsonValue.Create(id));
    }

    /// <summary>
    /// A debt lowers the buyer's balance, a payment raises it; each is written to the history.
    /// </summary>
    private Outcome ChangeBuyerBalance(string buyerId, JsonObject body, byte operationType, Guid? entityId, Guid? basisDocumentId = null)
    {
        var buyer = Find("buyers", buyerId);
        if (buyer is null)
            return Fail(404, "Покупатель не найден");
        var sum = Decimal(body["sum"]);
        if (sum <= 0)
            return Fail(400, "Сумма должна быть больше нуля");
        var before = Decimal(buyer["balance"]);
        var after = operationType == 0 ? before - sum : before + sum;
        buyer["balance"] = after;
        buyer["balanceUpdatedDate"] = DateTime.Now;
        List("balanceHistory").Add(new JsonObject
        {
            ["id"] = (entityId ?? (Guid.TryParse(body["balanceItemId"]?.ToString(), out var given) ? given : Guid.NewGuid())).ToString(),
            ["buyerId"] = buyerId, ["operationDate"] = body["operationDate"]?.DeepClone() ?? DateTimeOffset.Now,
            ["operationType"] = operationType, ["sum"] = sum, ["balanceBefore"] = before, ["balanceAfter"] = after,
            ["basisDocumentId"] = basisDocumentId?.ToString(), ["basisDocumentType"] = basisDocumentId is null ? null : 5,
            ["accountId"] = body["accountId"]?.DeepClone(), ["comment"] = body["comment"]?.DeepClone(),
        });
        if (operationType == 1 && body["accountId"] is { } accountId && Find("accounts", accountId.ToString()) is { } account)
            account["balance"] = Decimal(account["balance"]) + sum;
        return Ok();
    }

    private Outcome MoneyOperation(Caller caller, string accountId, JsonObject body, int type, Guid? entityId)
    {
        var account = Find("accounts", accountId);
        if (account is null)
            return Fail(404, "Счёт не найден");
        var sum = Decimal(body["sum"]);
        var balance = Decimal(account["balance"]);
        if (sum <= 0)
            return Fail(400, "Сумма должна быть больше нуля");
        if (type == 1 && balance < sum && account["negativeBalanceAllowed"]?.GetValue<bool>() != true)
            return Fail(400, "Недостаточно средств на счёте");
        account["balance"] = type == 0 ? balance + sum : balance - sum;
        var id = entityId ?? (Guid.TryParse(body["documentId"]?.ToString(), out var given) ? given : Guid.NewGuid());
        var operation = body.DeepClone().AsObject();
        operation["id"] = id.ToString();
        operation["accountId"] = accountId;
        operation["type"] = type;
        operation["employee"] = EmployeeRef(caller);
        List("moneyOperations").Add(operation);
        var fiscalize = body["fiscalizeDocument"]?.GetValue<bool>() == true;
        return Ok(new JsonObject { ["moneyOperationId"] = id, ["fiscalizationError"] = fiscalize ? NoFiscalService : null });
    }

    private string NextNumber(string list, JsonObject cashbox) =>
        $"{cashbox["prefix"]}{Items(list).Count(x => x["cashboxId"]!.ToString() == cashbox["id"]!.ToString()) + 1:D6}";

    /// <summary>
    /// A sale is taken in the cashbox's open shift; a sale on credit adds the debt to its buyer.
    /// </summary>
    private Outcome CreateSellDocument(Caller caller, JsonObject body, Guid? entityId)
    {
        var cashbox = Find("cashboxes", body["cashboxId"]!.ToString());
        if (cashbox is null)
            return Fail(404, "Касса не найдена");
        var shift = OpenShift(cashbox["id"]!.ToString());
        if (shift is null)
            return Fail(400, "Нет открытой смены");
        var store = Find("stores", body["storeId"]!.ToString());
        var id = entityId ?? Guid.NewGuid();
        var taken = body["payments"]!.AsArray().Sum(x => Decimal(x!["sum"]));
        var total = Decimal(body["total"]);
        var document = new JsonObject
        {
            ["id"] = id.ToString(), ["number"] = NextNumber("sellDocuments", cashbox), ["operationDate"] = body["date"]!.DeepClone(),
            ["employeeId"] = EmployeeRef(caller)["id"]!.DeepClone(), ["cashboxId"] = cashbox["id"]!.DeepClone(),
            ["warehouseId"] = store?["warehouses"]?[0]?["id"]?.DeepClone(), ["storeId"] = body["storeId"]!.DeepClone(),
            ["shiftId"] = shift["id"]!.DeepClone(), ["takenSum"] = taken, ["change"] = Math.Max(0, taken - total), ["total"] = total,
            ["positions"] = new JsonArray(body["positions"]!.AsArray().Select((x, i) => (JsonNode)new JsonObject
            {
                ["id"] = i + 1, ["order"] = i + 1, ["nomenclature"] = x!["nomenclatureId"]!.DeepClone(), ["quantity"] = x["quantity"]!.DeepClone(),
                ["price"] = x["price"]!.DeepClone(), ["discount"] = x["discount"]?.DeepClone(), ["markup"] = x["markup"]?.DeepClone(),
                ["total"] = x["total"]!.DeepClone(), ["priceId"] = x["priceId"]?.DeepClone(), ["marks"] = x["marks"]?.DeepClone(),
            }).ToArray()),
            ["universalPositions"] = body["universalPositions"]?.DeepClone() ?? new JsonArray(),
            ["payments"] = new JsonArray(body["payments"]!.AsArray().Select((x, i) => (JsonNode)new JsonObject
            {
                ["order"] = x!["order"]?.DeepClone() ?? i + 1, ["paymentMethod"] = x["paymentMethodId"]!.DeepClone(), ["sum"] = x["sum"]!.DeepClone(),
            }).ToArray()),
            ["fiscalizationStatus"] = 0, ["buyerId"] = body["buyerId"]?.DeepClone(), ["returnType"] = 0,
            ["debt"] = body["debt"]?.DeepClone(),
        };
        if (Decimal(body["debt"]) > 0 && body["buyerId"] is { } buyerId)
        {
            var debt = ChangeBuyerBalance(buyerId.ToString(), new JsonObject { ["sum"] = body["debt"]!.DeepClone(), ["operationDate"] = body["date"]!.DeepClone() }, 0, null, id);
            if (!debt.Succeeded)
                return debt;
        }
        List("sellDocuments").Add(document);
        if (body["fiscalizeDocument"]?.GetValue<bool>() == true)
            Fiscalize("sellDocuments", document, caller);
        return Ok(new JsonObject { ["documentId"] = id, ["fiscalizationStatus"] = document["fiscalizationStatus"]!.DeepClone(), ["fiscalizationError"] = null });
    }

    /// <summary>
    /// A return names its sale and may not give back more of a position than the sale and the
    /// earlier returns leave; the sale is then marked fully (1) or partly (2) returned.
    /// </summary>
    private Outcome CreateReturnSellDocument(Caller caller, JsonObject body, Guid? entityId)
    {
        var sell = Find("sellDocuments", body["sellDocumentId"]!.ToString());
        if (sell is null)
            return Fail(404, "Документ продажи не найден");
        var cashbox = Find("cashboxes", body["cashboxId"]!.ToString())!;
        var earlier = Items("returnSellDocuments").Where(x => x["sellDocumentId"]!.ToString() == sell["id"]!.ToString()).ToList();
        decimal Returned(string nomenclature) => earlier.SelectMany(x => x["positions"]!.AsArray())
            .Where(x => x!["nomenclature"]!.ToString() == nomenclature).Sum(x => Decimal(x!["quantity"]));
        foreach (var position in body["positions"]!.AsArray())
        {
            var nomenclature = position!["nomenclatureId"]!.ToString();
            var sold = sell["positions"]!.AsArray().Where(x => x!["nomenclature"]!.ToString() == nomenclature).Sum(x => Decimal(x!["quantity"]));
            if (Decimal(position["quantity"]) > sold - Returned(nomenclature))
                return Fail(400, "Количество возврата больше проданного");
        }
        var id = entityId ?? Guid.NewGuid();
        var document = new JsonObject
        {
            ["id"] = id.ToString(), ["number"] = NextNumber("returnSellDocuments", cashbox), ["sellDocumentId"] = sell["id"]!.DeepClone(),
            ["operationDate"] = body["date"]!.DeepClone(), ["employeeId"] = EmployeeRef(caller)["id"]!.DeepClone(),
            ["cashboxId"] = cashbox["id"]!.DeepClone(), ["warehouseId"] = sell["warehouseId"]?.DeepClone(), ["storeId"] = sell["storeId"]?.DeepClone(),
            ["shiftId"] = OpenShift(cashbox["id"]!.ToString())?["id"]?.DeepClone(), ["total"] = body["total"]!.DeepClone(),
            ["positions"] = new JsonArray(body["positions"]!.AsArray().Select((x, i) => (JsonNode)new JsonObject
            {
                ["id"] = i + 1, ["order"] = x!["order"]?.DeepClone() ?? i + 1, ["nomenclature"] = x["nomenclatureId"]!.DeepClone(),
                ["quantity"] = x["quantity"]!.DeepClone(), ["price"] = x["price"]!.DeepClone(), ["markup"] = x["markup"]?.DeepClone(),
                ["total"] = x["total"]!.DeepClone(), ["marks"] = x["marks"]?.DeepClone(),
            }).ToArray()),
            ["universalPositions"] = body["universalPositions"]?.DeepClone() ?? new JsonArray(),
            ["payments"] = new JsonArray(body["payments"]!.AsArray().Select((x, i) => (JsonNode)new JsonObject
            {
                ["order"] = x!["order"]?.DeepClone() ?? i + 1, ["paymentMethod"] = x["paymentMethodId"]!.DeepClone(), ["sum"] = x["sum"]!.DeepClone(),
            }).ToArray()),
            ["fiscalizationStatus"] = 0,
        };
        List("returnSellDocuments").Add(document);
        var fullyReturned = sell["positions"]!.AsArray().All(x =>
            Returned(x!["nomenclature"]!.ToString()) + body["positions"]!.AsArray().Where(y => y!["nomenclatureId"]!.ToString() == x["nomenclature"]!.ToString()).Sum(y => Decimal(y!["quantity"]))
            >= Decimal(x["quantity"]));
        sell["returnType"] = fullyReturned ? 1 : 2;
        if (body["fiscalizeDocument"]?.GetValue<bool>() == true)
            Fiscalize("returnSellDocuments", document, caller);
        return Ok(new JsonObject { ["documentId"] = id, ["fiscalizationStatus"] = document["fiscalizationStatus"]!.DeepClone(), ["fiscalizationError"] = null });
    }

    /// <summary>
    /// Applies a batch in order and stops at the first event that fails; an event whose
    /// idempotency key was already applied counts as done without being applied again. A buyer
    /// made offline with the XIN of a buyer held here is not made twice: the client is told to take
    /// the held buyer's id (ReplaceEntityId), and later events for its own id go to that buyer.
    /// </summary>
    public JsonObject ApplyOfflineEvents(Caller caller, JsonObject batch)
    {
        var succeeded = new JsonArray();
        var instructions = new JsonArray();
        JsonObject? failed = null;
        foreach (var e in batch["events"]!.AsArray().Select(x => x!.AsObject()).OrderBy(x => x["eventId"]!.GetValue<long>()))
        {
            var key = e["idempotencyKey"]!.ToString();
            if (Items("offlineEvents").All(x => x["idempotencyKey"]!.ToString() != key))
            {
                var name = (e["eventName"]!.GetValueKind() == JsonValueKind.Number
                    ? (EventName)e["eventName"]!.GetValue<int>()
                    : Enum.Parse<EventName>(e["eventName"]!.ToString(), ignoreCase: true)).ToString();
                var payload = e["payload"] as JsonObject ?? new JsonObject();
                var entityId = Guid.Parse(e["entityId"]!.ToString());
                // The route id of the call: the parent (buyer, account) or the entity itself (cashbox, nomenclature).
                var id = e["parentEntityId"]?.ToString() ?? e["entityId"]!.ToString();
                id = _replacedIds.GetValueOrDefault(id, id);
                var known = name == nameof(EventName.CreateBuyer) && !string.IsNullOrEmpty(payload["xin"]?.ToString())
                    ? Items("buyers").FirstOrDefault(x => x["xin"]?.ToString() == payload["xin"]!.ToString())
                    : null;
                if (known is not null)
                {
                    _replacedIds[entityId.ToString()] = known["id"]!.ToString();
                    instructions.Add(new JsonObject { ["$type"] = "ReplaceEntityId", ["entity"] = "Buyer", ["clientId"] = entityId.ToString(), ["serverId"] = known["id"]!.DeepClone() });
                }
                var outcome = known is null ? Execute(name, caller, id, payload, entityId) : Ok();
                if (!outcome.Succeeded)
                {
                    failed = new JsonObject { ["eventId"] = e["eventId"]!.DeepClone(), ["error"] = outcome.Body?["text"]?.DeepClone() ?? outcome.Status.ToString() };
                    break;
                }
                List("offlineEvents").Add(e.DeepClone());
            }
            succeeded.Add(e["eventId"]!.DeepClone());
        }
        return new JsonObject { ["successEvents"] = succeeded, ["instructions"] = instructions, ["firstFailedEvent"] = failed };
    }

    // ---- reports and print views, from the documents held ----

    public JsonArray? PrintView(string list, string documentId, int? symbols)
    {
        var document = Find(list, documentId);
        if (document is null)
            return null;
        var width = symbols ?? 32;
        var lines = new List<(string Text, int Style)>
        {
            ((list == "sellDocuments" ? "Продажа № " : "Возврат № ") + document["number"], 8),
            (document["operationDate"]!.ToString(), 0),
        };
        foreach (var position in document["positions"]!.AsArray())
        {
            var name = Find("nomenclature", position!["nomenclature"]!.ToString())?["name"]?.ToString() ?? position["nomenclature"]!.ToString();
            lines.Add((name, 0));
            lines.Add((Columns($"{position["quantity"]} x {position["price"]}", $"{position["total"]}", width), 0));
        }
        lines.Add((Columns("ИТОГО", $"{document["total"]}", width), 8));
        return Lines(lines);
    }

    public JsonArray? XReport(string shiftId, int? symbols)
    {
        var shift = Find("shifts", shiftId);
        if (shift is null)
            return null;
        return Report("X-отчёт", $"Смена № {shift["number"]}", shift,
            Items("sellDocuments").Where(x => x["shiftId"]?.ToString() == shiftId).ToList(),
            Items("returnSellDocuments").Where(x => x["shiftId"]?.ToString() == shiftId).ToList(), symbols ?? 32);
    }

    /// <summary>
    /// A shift's report: the count and sum of its sales and of its returns, and what they leave.
    /// </summary>
    private static JsonArray Report(string title, string shiftLine, JsonObject shift, List<JsonObject> sells, List<JsonObject> returns, int width)
    {
        var sold = sells.Sum(x => Decimal(x["total"]));
        var returned = returns.Sum(x => Decimal(x["total"]));
        return Lines(new List<(string, int)>
        {
            (title, 8),
            (shiftLine, 0),
            ($"Открыта {shift["openedDate"]}", 0),
            (Columns($"Продажи ({sells.Count})", sold.ToString("0.00"), width), 0),
            (Columns($"Возвраты ({returns.Count})", returned.ToString("0.00"), width), 0),
            (Columns("ИТОГО", (sold - returned).ToString("0.00"), width), 8),
        });
    }

    // ---- the fiscal service, in small: per cashbox an open fiscal shift that takes the documents fiscalized ----

    /// <summary>
    /// The cashbox's open fiscal shift; the first fiscal request of a cashbox opens its first one.
    /// </summary>
    private JsonObject FiscalShift(string cashboxId, Caller caller)
    {
        var shifts = Items("fiscalShifts").Where(x => x["cashboxId"]!.ToString() == cashboxId).ToList();
        if (shifts.LastOrDefault(x => x["closedDate"] is null) is { } current)
            return current;
        var opened = new JsonObject
        {
            ["id"] = Guid.NewGuid().ToString(), ["cashboxId"] = cashboxId, ["companyId"] = CompanyOf(caller).ToString(),
            ["number"] = shifts.Count + 1, ["openedDate"] = DateTimeOffset.Now.ToString("O"), ["closedDate"] = null, ["documents"] = new JsonArray(),
        };
        List("fiscalShifts").Add(opened);
        return opened;
    }

    /// <summary>
    /// The document goes to its cashbox's open fiscal shift and is marked fiscalized
    /// (FiscalizationStatus 1); a document fiscalized before is not counted again.
    /// </summary>
    private JsonObject Fiscalize(string list, JsonObject document, Caller caller)
    {
        if (document["fiscalizationStatus"]?.GetValue<int>() != 1)
            FiscalShift(document["cashboxId"]!.ToString(), caller)["documents"]!.AsArray().Add(new JsonObject { ["list"] = list, ["id"] = document["id"]!.DeepClone() });
        document["fiscalizationStatus"] = 1;
        return document;
    }

    private JsonArray FiscalReport(string title, JsonObject fiscalShift, int width)
    {
        List<JsonObject> Documents(string list) => fiscalShift["documents"]!.AsArray()
            .Where(x => x!["list"]!.ToString() == list).Select(x => Find(list, x!["id"]!.ToString())!).ToList();
        return Report(title, $"Фискальная смена № {fiscalShift["number"]}", fiscalShift, Documents("sellDocuments"), Documents("returnSellDocuments"), width);
    }

    public Outcome FiscalXReport(Caller caller, string cashboxId, int? symbols) => Find("cashboxes", cashboxId) is null
        ? Fail(404, "Касса не найдена")
        : Ok(FiscalReport("X-отчёт", FiscalShift(cashboxId, caller), symbols ?? 32));

    /// <summary>
    /// Closes the cashbox's open fiscal shift, answers its id and opens the next one.
    /// </summary>
    public Outcome CloseFiscalShift(Caller caller, string cashboxId)
    {
        if (Find("cashboxes", cashboxId) is null)
            return Fail(404, "Касса не найдена");
        var closed = FiscalShift(cashboxId, caller);
        closed["closedDate"] = DateTimeOffset.Now.ToString("O");
        FiscalShift(cashboxId, caller);
        return Ok(new JsonObject { ["fiscalShiftId"] = closed["id"]!.DeepClone(), ["fiscalShiftError"] = null });
    }

    /// <summary>
    /// A closed fiscal shift's report, for the company it was kept for.
    /// </summary>
    public Outcome FiscalShiftReport(string fiscalShiftId, string companyId, int? symbols) =>
        Find("fiscalShifts", fiscalShiftId) is { } shift && shift["closedDate"] is not null
        && string.Equals(shift["companyId"]!.ToString(), companyId, StringComparison.OrdinalIgnoreCase)
            ? Ok(FiscalReport("Z-отчёт", shift, symbols ?? 32))
            : Fail(404, "Фискальная смена не найдена");

    /// <summary>
    /// What a nomenclature item has left in each warehouse: the seed's quantity less what was sold
    /// there and plus what came back.
    /// </summary>
    public JsonArray Remains(string nomenclatureId)
    {
        decimal Moved(string list, string warehouseId) => Items(list).Where(x => x["warehouseId"]?.ToString() == warehouseId)
            .SelectMany(x => x["positions"]!.AsArray()).Where(x => x!["nomenclature"]!.ToString() == nomenclatureId).Sum(x => Decimal(x!["quantity"]));
        return new JsonArray(Items("remains").Where(x => x["nomenclatureId"]!.ToString() == nomenclatureId).Select(x => (JsonNode)new JsonObject
        {
            ["warehouse"] = x["warehouse"]!.DeepClone(),
            ["quantity"] = Decimal(x["quantity"]) - Moved("sellDocuments", x["warehouse"]!["id"]!.ToString()) + Moved("returnSellDocuments", x["warehouse"]!["id"]!.ToString()),
        }).ToArray());
    }

    private static string Columns(string left, string right, int width) => left + right.PadLeft(Math.Max(1, width - left.Length));

    private static JsonArray Lines(List<(string Text, int Style)> lines) =>
        new(lines.Select((x, i) => (JsonNode)new JsonObject { ["order"] = i, ["type"] = 0, ["style"] = x.Style, ["value"] = x.Text }).ToArray());

    // ---- helpers ----

    private static string Digits(string text) => new(text.Where(char.IsDigit).ToArray());

    private static string Base64Url(string text) => Base64Url(Encoding.UTF8.GetBytes(text));

    private static string Base64Url(byte[] bytes) => Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
}
