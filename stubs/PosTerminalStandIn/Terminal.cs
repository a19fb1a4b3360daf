// Stand-in for one payment terminal (Kaspi, Halyk PAX or Forte PAX) on a 127.0.0.1 port: the
// HTTP server and the payments it keeps. See Program.cs for what it stands in for.
using System.Globalization;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json.Nodes;

namespace PosTerminalStandIn
{
    public enum TerminalType
    {
        Kaspi,
        KaspiHttps,
        Halyk,
        Forte
    }

    public sealed partial class Terminal : IAsyncDisposable
    {
        private readonly object _lock = new();
        private readonly Dictionary<string, Payment> _payments = new();
        private readonly List<decimal> _batch = new();
        private WebApplication _app = null!;
        private long _lastNumber = DateTime.UtcNow.Ticks % 1_000_000 * 1000;

        private Terminal(TerminalType type) => Type = type;

        public TerminalType Type { get; }
        public short Port { get; private set; }
        public TimeSpan TokenLifetime { get; set; } = TimeSpan.FromHours(1);
        public int Channel { get; set; } = 5;

        /// <summary>Each request as "GET /v2/..." or "POST / {body}".</summary>
        public event Action<string>? Requested;

        /// <summary>
        /// A payment and what has been refunded of it; a reversed payment has nothing left.
        /// </summary>
        private sealed record Payment(decimal Amount, int Channel, string Method)
        {
            public decimal Refunded { get; set; }
            public bool Reversed { get; set; }
            public decimal Left => Reversed ? 0 : Amount - Refunded;
        }

        /// <summary>
        /// Starts the terminal on the port; with port 0 on a free port between 20000 and 32767.
        /// </summary>
        public static async Task<Terminal> Start(TerminalType type, short port = 0)
        {
            for (var attempt = 0; ; attempt++)
            {
                var terminal = new Terminal(type) { Port = port != 0 ? port : (short)Random.Shared.Next(20000, 32768) };
                terminal._app = terminal.Build();
                try
                {
                    await terminal._app.StartAsync();
                    return terminal;
                }
                catch (IOException) when (port == 0 && attempt < 50)
                {
                    await terminal._app.DisposeAsync();
                }
            }
        }

        private WebApplication Build()
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, Port, listen =>
            {
                if (Type == TerminalType.KaspiHttps)
                    listen.UseHttps(SelfSignedCertificate());
            }));
            var app = builder.Build();
            if (Type is TerminalType.Kaspi or TerminalType.KaspiHttps)
                app.MapGet("/v2/{operation}", (HttpContext http, string operation) =>
                {
                    Requested?.Invoke($"GET {http.Request.Path}{http.Request.QueryString}");
                    lock (_lock)
                        return Kaspi(operation, http.Request.Query, http.Request.Headers["AccessToken"].ToString());
                });
            else
                app.MapPost("/", async (HttpContext http) =>
                {
                    var body = await new StreamReader(http.Request.Body).ReadToEndAsync();
                    Requested?.Invoke($"POST / {body}");
                    if (JsonNode.Parse(body) is not JsonObject request)
                        return Results.BadRequest();
                    lock (_lock)
                        return Results.Json(new JsonObject { ["data"] = Pax(request) });
                });
            return app;
        }

        private static X509Certificate2 SelfSignedCertificate()
        {
            using var key = RSA.Create(2048);
            var request = new CertificateRequest("CN=127.0.0.1", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            using var certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1));
            return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
        }

        private string NextNumber() => (++_lastNumber).ToString("D12");

        /// <summary>
        /// An amount as the connector sends it: digits with an optional "." and decimals.
        /// </summary>
        private static decimal? ParseAmount(string? text) =>
            decimal.TryParse(text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var amount) && amount > 0
                ? amount
                : null;

        private static string Grouped(decimal amount, string format) =>
            amount.ToString(format, new NumberFormatInfo { NumberGroupSeparator = " ", NumberDecimalSeparator = "," });

        public Task Stopped => _app.WaitForShutdownAsync();

        public async ValueTask DisposeAsync() => await _app.DisposeAsync();
    }
}
