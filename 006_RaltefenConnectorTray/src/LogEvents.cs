/*
 * Source-generated logging extension that writes one Information line per HTTP request with
 * method, path, status and elapsed milliseconds.
 */
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Tray;

internal static partial class LogEvents
{
    [LoggerMessage(Level = LogLevel.Information, Message = "[API] {Method} {Path} - {StatusCode} ({ElapsedMs}ms)")]
    public static partial void IncomingHttpRequest(this ILogger logger, string method, string path, int statusCode, long elapsedMs);
}
