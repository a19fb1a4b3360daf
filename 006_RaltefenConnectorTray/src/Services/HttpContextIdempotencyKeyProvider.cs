using Raltefen.Connector.Tray.Services.Base;
using Raltefen.Connector.Tray.Services.Headers;
using Microsoft.AspNetCore.Http;

namespace Raltefen.Connector.Tray.Services;

/// <summary>
/// Reads the key from the Idempotency-Key header of the current request.
/// </summary>
internal class HttpContextIdempotencyKeyProvider : IIdempotencyKeyProvider
{
    private readonly IHttpContextAccessor _httpContextAccessor;

    public HttpContextIdempotencyKeyProvider(IHttpContextAccessor httpContextAccessor)
    {
        _httpContextAccessor = httpContextAccessor;
    }

    public Guid? IdempotencyKey
    {
        get
        {
            // Only the first header value is parsed and later values are ignored. With no current
            // request the result is null, not an exception.
            if (_httpContextAccessor.HttpContext?.Request.Headers.TryGetValue(CustomHeaders.IdempotencyKey, out var headerValue) == true &&
                Guid.TryParse(headerValue.FirstOrDefault(), out Guid key))
            {
                return key;
            }
            return null;
        }
    }
}
