/*
 * Builds URL strings for sell and return sell documents from the company id, the document id and
 * the client date.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.UseCases.Services;

public interface IDocumentQrService
{
    string GenerateSellDocumentUrl(CompanyId companyId,
        DocumentId documentId,
        ClientDateTime date);

    string GenerateReturnSellDocumentUrl(CompanyId companyId,
        DocumentId documentId,
        ClientDateTime date);
}
