using System.Net;
using System.Text;

namespace Raltefen.Connector.Tests.PosTerminals;

/// <summary>
/// A tiny HTTP listener on 127.0.0.1 that answers each request through the given function and keeps
/// what was asked. The port stays below 32768: the terminal settings hold it as a short.
/// </summary>
internal sealed class TerminalListener : IDisposable
{
    private readonly HttpListener _listener = new();
    private readonly Func<Request, (int Status, string Body)> _answer;

    public record Request(string Method, string Url, string? AccessToken, string Body);

    public List<Request> Requests { get; } = new();
    public short Port { get; }

    public TerminalListener(Func<Request, (int Status, string Body)> answer)
    {
        _answer = answer;
        var random = new Random();
        while (true)
        {
            var port = (short)random.Next(20000, 32000);
            _listener.Prefixes.Clear();
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            try
            {
                _listener.Start();
                Port = port;
                break;
            }
            catch (HttpListenerException)
            {
            }
        }
        _ = Task.Run(Serve);
    }

    private async Task Serve()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await _listener.GetContextAsync(); }
            catch { return; }

            using var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8);
            var request = new Request(context.Request.HttpMethod, context.Request.RawUrl!,
                context.Request.Headers["AccessToken"], await reader.ReadToEndAsync());
            lock (Requests) Requests.Add(request);

            var (status, body) = _answer(request);
            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
        }
    }

    public void Dispose() => _listener.Close();
}
