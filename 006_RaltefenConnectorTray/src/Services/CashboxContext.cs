/*
 * Reads the current cashbox identifier from the X-Cashbox-Id header of the HTTP request being
 * served, through the injected context accessor.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services;

using Microsoft.AspNetCore.Http;

namespace Raltefen.Connector.Tray.Services;

internal class CashboxContext : ICashboxContext
{
    private readonly IHttpContextAccessor _httpContextAccessor;

    public CashboxContext(IHttpContextAccessor httpContextAccessor)
    {
        _httpContextAccessor = httpContextAccessor;
    }

    public CashboxId? CashboxId
    {
        get
        {
            // Returns null when there is no HTTP context, no such header, or a first header value
            // that is not a GUID; later header values are ignored.
            if (_httpContextAccessor.HttpContext?.Request.Headers.TryGetValue("X-Cashbox-Id", out var headerValue) == true &&
                Guid.TryParse(headerValue.FirstOrDefault(), out Guid cashboxGuid))
            {
                return new CashboxId(cashboxGuid);
            }
            return null;
        }
    }
}
