// Stand-in for the company's remote back end (sign-in, reference data, documents, reports, module
// updates, and its fiscal service in small), which cannot be had here. It serves the routes of the
// connector's IRaltefenApi, IRaltefenAuthApi and IRaltefenOfflineEventsApi on the address given on
// its command line, e.g.
//   dotnet run --project stubs/RemoteService -- --urls http://127.0.0.1:5290
// (the port that RemoteService:BaseAddress in 006's appsettings.json names).
// Data comes from seed.json beside it (or --seed <path>); what is posted is kept in memory.
// It is a licence source that always refuses: no store or cashbox it hands out has a valid licence.
using System.IO.Compression;
using System.Text.Json.Nodes;
using Raltefen.Contracts.Auth;
using Raltefen.Contracts.Users;
using RemoteService;

await RemoteServiceHost.Build(args).RunAsync();

namespace RemoteService
{
    public static class RemoteServiceHost
    {
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            var seed = builder.Configuration["seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
            var store = new RemoteStore(seed);
            builder.Services.AddSingleton(store);
            var app = builder.Build();

            IResult Reply(RemoteStore.Outcome outcome) =>
                outcome.Body is null ? Results.StatusCode(outcome.Status) : Results.Json(outcome.Body, statusCode: outcome.Status);

            IResult Unauthorized() => Results.Json(new JsonObject { ["code"] = 1, ["text"] = "Не авторизован" }, statusCode: 401);

            // ---- sign-in: no token needed ----

            app.MapPost("/api/auth", (UserAuthenticationRequest request) => store.Locked(() =>
                store.SignIn(request.Login, request.Password) is { } tokens
                    ? Results.Json(new AuthenticationResponse(tokens.Access, tokens.Refresh, null))
                    : Results.Json(new JsonObject { ["code"] = 1, ["text"] = "Неверный логин или пароль" }, statusCode: 401)));

            app.MapPost("/api/auth/refresh", (RefreshTokenRequest request) => store.Locked(() =>
                store.Refresh(request.AccessToken, request.RefreshToken) is { } tokens
                    ? Results.Json(new AuthenticationResponse(tokens.Access, tokens.Refresh, null))
                    : Unauthorized()));

            app.MapPost("/api/auth/logout", (LogoutRequest request) => store.Locked(() =>
                store.Logout(request.RefreshToken, request.UserId) ? Results.Ok() : Unauthorized()));

            app.MapGet("/api/raltefen-desktop/latest", (HttpContext http) => store.Locked(() =>
                Results.Json(new JsonObject
                {
                    ["modules"] = new JsonArray(store.Items("modules").Select(m => (JsonNode)new JsonObject
                    {
                        ["name"] = m["name"]!.DeepClone(), ["version"] = m["version"]!.DeepClone(),
                        ["releaseDate"] = m["releaseDate"]!.DeepClone(), ["applicationRunFile"] = m["applicationRunFile"]!.DeepClone(),
                        ["downloadUrl"] = $"{http.Request.Scheme}://{http.Request.Host}/downloads/{m["name"]}-{m["version"]}.zip",
                    }).ToArray()),
                })));

            // A module's zip holds the files the seed lists for it.
            app.MapGet("/downloads/{file}", (string file) => store.Locked(() =>
            {
                var module = store.Items("modules").FirstOrDefault(m => $"{m["name"]}-{m["version"]}.zip" == file);
                if (module is null)
                    return Results.NotFound();
                var zip = new MemoryStream();
                using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, leaveOpen: true))
                    foreach (var (name, content) in module["files"]!.AsObject())
                    {
                        using var writer = new StreamWriter(archive.CreateEntry(name).Open());
                        writer.Write(content!.ToString());
                    }
                return Results.File(zip.ToArray(), "application/zip", file);
            }));

            // Nomenclature cover photos (the seed's coverPhotoUrl "/photos/{file}"), open like a file server.
            app.MapGet("/photos/{file}", (string file) => store.Locked(() =>
                store.Items("photos").FirstOrDefault(p => p["file"]?.ToString() == file) is { } photo
                    ? Results.File(Convert.FromBase64String(photo["base64"]!.ToString()), "image/png", file)
                    : Results.NotFound()));

            // ---- everything else needs a valid access token ----

            var api = app.MapGroup("/api").AddEndpointFilter(async (context, next) =>
            {
                var header = context.HttpContext.Request.Headers.Authorization.ToString();
                var caller = store.Locked(() => store.Authenticate(header.StartsWith("Bearer ") ? header[7..] : null));
                if (caller is null)
                    return Unauthorized();
                context.HttpContext.Items["caller"] = caller;
                return await next(context);
            });
            RemoteStore.Caller Caller(HttpContext http) => (RemoteStore.Caller)http.Items["caller"]!;

            IResult Get(Func<JsonNode?> read) => store.Locked(() => read() is { } body ? Results.Json(body) : Results.NotFound());
            IResult Run(HttpContext http, string operation, string? id, JsonObject body) => store.Locked(() => Reply(store.Execute(operation, Caller(http), id, body)));
            JsonArray Copy(IEnumerable<JsonObject> items, Func<JsonObject, JsonObject>? map = null) =>
                new(items.Select(x => (JsonNode)(map ?? (y => y.DeepClone().AsObject()))(x)).ToArray());
            IResult Page(string list, JsonObject request, Func<JsonObject, bool>? where = null, Func<JsonObject, JsonObject>? map = null) =>
                store.Locked(() => Results.Json(RemoteStore.Page(store.Items(list).Where(where ?? (_ => true)).Select(map ?? (x => x)), request)));

            api.MapGet("/user/companies", (HttpContext http) => Get(() => Copy(
                store.Items("companies").Where(c => store.Employee(Caller(http).UserId, Guid.Parse(c["id"]!.ToString())) is { } e && e["isArchive"]?.GetValue<bool>() != true),
                c => { var copy = c.DeepClone().AsObject(); copy.Remove("settings"); copy.Remove("ticketTemplate"); return copy; })));

            api.MapGet("/user/companies/{companyId}/authorize", (HttpContext http, Guid companyId) => store.Locked(() =>
            {
                var employee = store.Employee(Caller(http).UserId, companyId);
                if (employee is null || employee["isArchive"]?.GetValue<bool>() == true)
                    return Results.Json(new JsonObject { ["code"] = 2, ["text"] = "Нет доступа к компании" }, statusCode: 403);
                var tokens = store.IssueTokens(Caller(http).UserId, companyId);
                var response = employee.DeepClone().AsObject();
                response["auth"] = new JsonObject { ["accessToken"] = tokens.Access, ["refreshToken"] = tokens.Refresh };
                return Results.Json(response);
            }));

            // The code names an employee of the caller's company; the tokens issued are that employee's.
            api.MapPost("/user/companies/authorize-by-code", (HttpContext http, AuthorizeEmployeeByCodeRequest request) => store.Locked(() =>
            {
                var caller = Caller(http);
                var employee = store.Items("employees").FirstOrDefault(e => e["authorizationCode"]?.ToString() == request.Code
                    && e["isArchive"]?.GetValue<bool>() != true
                    && store.Employee(caller.UserId, Guid.Parse(e["companyId"]!.ToString())) is not null
                    && (caller.CompanyId is null || e["companyId"]!.ToString() == caller.CompanyId.ToString()));
                if (employee is null)
                    return Results.Json(new JsonObject { ["code"] = 2, ["text"] = "Неверный код сотрудника" }, statusCode: 403);
                var user = store.Items("users").FirstOrDefault(u => u["phone"]!.ToString() == employee["phone"]!.ToString());
                var tokens = store.IssueTokens(Guid.Parse((user ?? employee)["id"]!.ToString()), Guid.Parse(employee["companyId"]!.ToString()));
                var response = employee.DeepClone().AsObject();
                response["auth"] = new JsonObject { ["accessToken"] = tokens.Access, ["refreshToken"] = tokens.Refresh };
                return Results.Json(response);
            }));

            api.MapGet("/company/{companyId}/settings", (Guid companyId) => Get(() => store.Find("companies", companyId)?["settings"]?.DeepClone()));
            api.MapGet("/company/{companyId}/ticket-template", (Guid companyId) => Get(() => store.Find("companies", companyId)?["ticketTemplate"]?.DeepClone()));

            api.MapGet("/store", (bool viewArchive) => Get(() => Copy(store.Items("stores").Where(x => viewArchive || x["archived"]?.GetValue<bool>() != true), RemoteStore.WithoutValidLicense)));
            api.MapGet("/warehouse", (bool viewArchive) => Get(() => Copy(store.Items("warehouses").Where(x => viewArchive || x["archived"]?.GetValue<bool>() != true))));
            api.MapGet("/payment-method/{cashboxId}/all", (Guid cashboxId) => Get(() => store.Find("cashboxes", cashboxId)?["paymentMethods"]?.DeepClone()));
            api.MapGet("/sell-restriction/{cashboxId}/all", (Guid cashboxId) => Get(() => store.Find("cashboxes", cashboxId)?["sellRestrictions"]?.DeepClone()));
            foreach (var (route, list) in new[] { ("/bank", "banks"), ("/unit", "units"), ("/category", "categories"), ("/quick-group", "quickGroups"), ("/account-operation-basis", "accountOperationBases") })
                api.MapGet(route, () => Get(() => Copy(store.Items(list))));
            // The connector reads the price lists as a bare list: the page of them is answered as one.
            api.MapPost("/price/all", (JsonObject? request) => Get(() => RemoteStore.Page(store.Items("prices"), request ?? new JsonObject())["data"]!.DeepClone()));

            // ---- paged lists ----

            api.MapPost("/cashbox/all", (JsonObject request) => Page("cashboxes", request, map: c =>
            {
                var copy = RemoteStore.WithoutValidLicense(c);
                copy.Remove("paymentMethods"); copy.Remove("sellRestrictions");
                return copy;
            }));
            api.MapPost("/nomenclature/all", (JsonObject request, bool includeCover) => Page("nomenclature", request, map: n =>
            {
                var copy = n.DeepClone().AsObject();
                if (!includeCover) copy["coverPhotoUrl"] = null;
                return copy;
            }));
            api.MapPost("/nomenclature/universal-names", (JsonObject request) => Page("universalNames", request));
            api.MapPost("/nomenclature-discount/all", (JsonObject request) => Page("discounts", request));
            api.MapPost("/account/all", (JsonObject request) => Page("accounts", request));
            api.MapPost("/buyer/all", (JsonObject request) => Page("buyers", request));
            api.MapPost("/buyer/{buyerId}/balance-history", (Guid buyerId, JsonObject request) => Page("balanceHistory", request, x => x["buyerId"]!.ToString() == buyerId.ToString()));
            api.MapPost("/employee/all", (HttpContext http, JsonObject request) => Page("employees", request, x => Caller(http).CompanyId is not { } company || x["companyId"]!.ToString() == company.ToString()));
            api.MapPost("/shift/{cashboxId}/all", (Guid cashboxId, JsonObject request) => Page("shifts", request, x => x["cashboxId"]!.ToString() == cashboxId.ToString()));
            api.MapPost("/sell-document/sync", (JsonObject request) => Page("sellDocuments", request));
            api.MapPost("/return-sell-document/sync", (JsonObject request) => Page("returnSellDocuments", request));

            api.MapGet("/buyer/{buyerId}", (Guid buyerId) => Get(() => store.Find("buyers", buyerId)?.DeepClone()));
            api.MapGet("/nomenclature/{nomenclatureId}/remains", (Guid nomenclatureId) => Get(() => store.Remains(nomenclatureId.ToString())));

            // ---- what the connector posts ----

            api.MapPost("/cashbox/{cashboxId}/bind", (HttpContext http, Guid cashboxId, JsonObject body) => Run(http, "BindCashbox", cashboxId.ToString(), body));
            api.MapPost("/cashbox/{cashboxId}/unbind", (HttpContext http, Guid cashboxId, JsonObject body) => Run(http, "UnbindCashbox", cashboxId.ToString(), body));
            api.MapPut("/cashbox/{cashboxId}/settings", (HttpContext http, Guid cashboxId, JsonObject body) => Run(http, "ChangeCashboxSettings", cashboxId.ToString(), body));
            api.MapPut("/nomenclature/{nomenclatureId}", (HttpContext http, Guid nomenclatureId, JsonObject body) => Run(http, "EditNomenclature", nomenclatureId.ToString(), body));
            api.MapPost("/buyer", (HttpContext http, JsonObject body) => Run(http, "CreateBuyer", null, body));
            api.MapPost("/buyer/{buyerId}/accrue-debt", (HttpContext http, Guid buyerId, JsonObject body) => Run(http, "AddDebt", buyerId.ToString(), body));
            api.MapPost("/buyer/{buyerId}/acquittance-debt", (HttpContext http, Guid buyerId, JsonObject body) => Run(http, "PayDebt", buyerId.ToString(), body));
            api.MapPost("/money-operation/{accountId}/deposits", (HttpContext http, Guid accountId, JsonObject body) => Run(http, "CreateDepositToAccount", accountId.ToString(), body));
            api.MapPost("/money-operation/{accountId}/withdrawals", (HttpContext http, Guid accountId, JsonObject body) => Run(http, "CreateWithdrawFromAccount", accountId.ToString(), body));
            api.MapPost("/shift/open", (HttpContext http, JsonObject body) => Run(http, "OpenShift", null, body));
            api.MapPost("/shift/close", (HttpContext http, JsonObject body) => Run(http, "CloseShift", null, body));
            api.MapPost("/sell-document", (HttpContext http, JsonObject body) => Run(http, "CreateSellDocument", null, body));
            api.MapPost("/sell-document/fiscalize", (HttpContext http, JsonObject body) => Run(http, "FiscalizeSellDocument", null, body));
            api.MapPost("/return-sell-document", (HttpContext http, JsonObject body) => Run(http, "CreateReturnSellDocument", null, body));
            api.MapPost("/offline-events", (HttpContext http, JsonObject batch) => store.Locked(() => Results.Json(store.ApplyOfflineEvents(Caller(http), batch))));
            api.MapPost("/audit/canceled-positions", (JsonObject body) => store.Locked(() => { store.List("canceledPositions").Add(body.DeepClone()); return Results.Ok(); }));

            // ---- reports and print views ----

            api.MapGet("/sell-document/print-view", (HttpContext http) => Get(() => store.PrintView("sellDocuments", http.Request.Query["dc"].ToString(), Symbols(http))));
            api.MapGet("/return-sell-document/print-view", (HttpContext http) => Get(() => store.PrintView("returnSellDocuments", http.Request.Query["dc"].ToString(), Symbols(http))));
            api.MapGet("/shift/{shiftId}/x-report", (HttpContext http, Guid shiftId) => Get(() => store.XReport(shiftId.ToString(), Symbols(http))));

            // The fiscal service: the open fiscal shift's X-report, closing it, a closed one's report.
            api.MapPost("/fiscal-shift/x-report", (HttpContext http, JsonObject body) => store.Locked(() => Reply(store.FiscalXReport(Caller(http), body["cashboxId"]!.ToString(), Symbols(http)))));
            api.MapPost("/fiscal-shift/close", (HttpContext http, JsonObject body) => store.Locked(() => Reply(store.CloseFiscalShift(Caller(http), body["cashboxId"]!.ToString()))));
            api.MapGet("/fiscal-shift/print-view", (HttpContext http) => store.Locked(() =>
                Reply(store.FiscalShiftReport(http.Request.Query["fs"].ToString(), http.Request.Query["cmp"].ToString(), Symbols(http)))));

            return app;
        }

        private static int? Symbols(HttpContext http) => int.TryParse(http.Request.Query["symbols"], out var symbols) ? symbols : null;
    }
}
