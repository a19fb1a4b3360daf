/*
 * Result of creating a sell document: its id, fiscalization status and optional error text.
 */
namespace Raltefen.Contracts.Documents.SellDocuments;

public record CreateSellDocumentResponse
{
	public Guid DocumentId { get; init; }

	public int FiscalizationStatus { get; init; }

	public string? FiscalizationError { get; init; }
}
