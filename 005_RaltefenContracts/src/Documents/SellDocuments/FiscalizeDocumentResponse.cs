/*
 * Carries the result of fiscalizing one document: its id and any error text.
 */
namespace Raltefen.Contracts.Documents.SellDocuments;

public record FiscalizeDocumentResponse
{
    public Guid DocumentId { get; init; }
    public string FiscalizationError { get; init; }
}
