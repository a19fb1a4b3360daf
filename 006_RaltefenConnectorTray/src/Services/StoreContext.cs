/*
 * Reads the store id from the X-Store-Id header of the current HTTP request on every access. It
 * gives null when there is no request, no header, or the first value is not a GUID.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services;
using Microsoft.AspNetCore.Http;

namespace Raltefen.Connector.Tray.Services;

internal class StoreContext : IStoreContext
{
    private readonly IHttpContextAccessor _httpContextAccessor;

    public StoreContext(IHttpContextAccessor httpContextAccessor)
    {
        _httpContextAccessor = httpContextAccessor;
    }

    public StoreId? StoreId
    {
        get
        {
            // Only the first header value counts; later values are ignored.
            if (_httpContextAccessor.HttpContext?.Request.Headers.TryGetValue("X-Store-Id", out var raw) == true
                && Guid.TryParse(raw.FirstOrDefault(), out var guid))
                return new StoreId(guid);

            return null;
        }
    }
}
