/*
 * Builds web links for viewing sell and return receipts under the configured remote service base
 * address. The company, the document and a Unix timestamp of the document date go into the query
 * string.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.Utils;

namespace Raltefen.Connector.Tray.Services;

internal class DocumentQrService : IDocumentQrService
{
    private readonly RemoteServiceOptions _remoteServiceOptions;

    public DocumentQrService(RemoteServiceOptions remoteServiceOptions)
    {
        _remoteServiceOptions = remoteServiceOptions;
    }

    public string GenerateSellDocumentUrl(CompanyId companyId, DocumentId documentId, ClientDateTime date)
    {
        // The offset is dropped: DateTimeOffset.DateTime keeps the clock time with an unspecified
        // kind, and that value is what gets converted.
        long unixTimestamp = ((DateTimeOffset)date).DateTime.ToUnixTimestamp();
        
        return $"{_remoteServiceOptions.BaseAddress}/product-receipt-view/sell?cmp={companyId}&dc={documentId}&stmp={unixTimestamp}";
    }

    public string GenerateReturnSellDocumentUrl(CompanyId companyId, DocumentId documentId, ClientDateTime date)
    {
        long unixTimestamp = ((DateTimeOffset)date).DateTime.ToUnixTimestamp();
        
        // Same as the sell link except for the "return" path segment.
        return $"{_remoteServiceOptions.BaseAddress}/product-receipt-view/return?cmp={companyId}&dc={documentId}&stmp={unixTimestamp}";
    }
}
