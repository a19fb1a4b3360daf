// Stand-in for the payment terminals the connector drives over the local network (Kaspi, Halyk PAX,
// Forte PAX), which cannot be had here. It is no terminal and follows no published protocol: it
// answers what the connector's own clients in 013 send and read (their request and response
// models), each terminal type on its own 127.0.0.1 port given on the command line:
//   dotnet run --project stubs/PosTerminalStandIn -- --kaspi 5301 --kaspi-https 5302 --halyk 5303 --forte 5304
// Ports stay below 32768 (the connector keeps a terminal's port as a short); 0 picks a free one.
// Every reply is computed from the request: a payment is kept under the transaction id (Kaspi) or
// RRN (Halyk tagRRN, Forte transId) it is given, with its amount; a refund must name a kept payment
// and may not take back more than is left of it; closing the day totals the operations since the
// last close. Kaspi over https hands out access and refresh tokens (register, revoke) and asks for
// the access token on payments, refunds and status polls; an access token lasts --token-lifetime
// seconds (default 3600). A purchase on Halyk or Forte is paid through --channel (5 card, the
// default; 4 token; 7 QR). Each request is written to standard output.
using PosTerminalStandIn;

var terminals = new List<Terminal>();
TimeSpan? lifetime = null;
int? channel = null;
for (var i = 0; i + 1 < args.Length; i += 2)
{
    var value = args[i + 1];
    switch (args[i])
    {
        case "--kaspi": terminals.Add(await Terminal.Start(TerminalType.Kaspi, short.Parse(value))); break;
        case "--kaspi-https": terminals.Add(await Terminal.Start(TerminalType.KaspiHttps, short.Parse(value))); break;
        case "--halyk": terminals.Add(await Terminal.Start(TerminalType.Halyk, short.Parse(value))); break;
        case "--forte": terminals.Add(await Terminal.Start(TerminalType.Forte, short.Parse(value))); break;
        case "--token-lifetime": lifetime = TimeSpan.FromSeconds(int.Parse(value)); break;
        case "--channel": channel = int.Parse(value); break;
        default: Console.Error.WriteLine($"Unknown option {args[i]}"); return 2;
    }
}

foreach (var terminal in terminals)
{
    terminal.TokenLifetime = lifetime ?? terminal.TokenLifetime;
    terminal.Channel = channel ?? terminal.Channel;
    terminal.Requested += line => Console.WriteLine($"{terminal.Type}: {line}");
    Console.WriteLine($"{terminal.Type} on 127.0.0.1:{terminal.Port}");
}

// Ctrl+C or SIGTERM stops them.
await Task.WhenAll(terminals.Select(terminal => terminal.Stopped));
foreach (var terminal in terminals)
    await terminal.DisposeAsync();
return 0;
