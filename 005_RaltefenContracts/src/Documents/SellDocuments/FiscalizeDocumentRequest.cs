using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.SellDocuments;

/// <summary>
/// Asks for a sale to be fiscalized.
/// </summary>
public record FiscalizeDocumentRequest([Required] Guid DocumentId);
