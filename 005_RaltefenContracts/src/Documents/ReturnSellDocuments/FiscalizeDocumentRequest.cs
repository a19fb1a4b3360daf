using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.ReturnSellDocuments;

/// <summary>
/// Retur satışını bildirish üçün sorğunun gövdəsi.
/// </summary>
public record FiscalizeDocumentRequest([Required] Guid DocumentId);
