using System.Diagnostics;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Tray.Middlewares;

/// <summary>
/// Logs one line per request: "[API] GET /api/x - 200 (12ms)".
/// </summary>
internal class CompactHttpLoggingMiddleware
{
    private readonly RequestDelegate _next;
    private readonly ILogger<CompactHttpLoggingMiddleware> _logger;

    public CompactHttpLoggingMiddleware(RequestDelegate next, ILogger<CompactHttpLoggingMiddleware> logger)
    {
        _next = next;
        _logger = logger;
    }

    public async Task InvokeAsync(HttpContext context)
    {
        // Stopwatch timestamps are monotonic, so a change of the wall clock does not skew the
        // duration.
        long startTimestamp = Stopwatch.GetTimestamp();
        try
        {
            await _next(context);
        }
        finally
        {
            // In finally, so a request whose handler throws is still logged, with whatever status
            // the response held then.
            _logger.IncomingHttpRequest(
                context.Request.Method,
                context.Request.Path,
                context.Response.StatusCode,
                (long)Stopwatch.GetElapsedTime(startTimestamp).TotalMilliseconds);
        }
    }
}
