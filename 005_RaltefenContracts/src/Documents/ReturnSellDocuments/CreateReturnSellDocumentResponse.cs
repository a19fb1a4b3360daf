namespace Raltefen.Contracts.Documents.ReturnSellDocuments;

/// <summary>
/// Same shape as the sale's CreateSellDocumentResponse: the document is created even when
/// fiscalization fails, and FiscalizationError tells why.
/// </summary>
public record CreateReturnSellDocumentResponse
{
    public Guid DocumentId { get; init; }

    public int FiscalizationStatus { get; init; }

    public string? FiscalizationError { get; init; }
}
