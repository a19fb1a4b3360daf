using Raltefen.Connector.Tray.Services;
using Microsoft.AspNetCore.Http;

namespace Raltefen.Connector.Tray.Middlewares;

/// <summary>
/// Marks every request as activity, so a forced update waits while the API is in use.
/// </summary>
internal class ActivityTrackingMiddleware
{
    private readonly RequestDelegate _next;

    public ActivityTrackingMiddleware(RequestDelegate next)
    {
        _next = next;
    }

    public Task InvokeAsync(HttpContext context, ILastActivityTracker lastActivityTracker)
    {
        lastActivityTracker.RecordActivity();
        return _next(context);
    }
}
