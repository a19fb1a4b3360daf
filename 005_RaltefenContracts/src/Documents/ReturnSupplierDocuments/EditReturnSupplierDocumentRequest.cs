/*
 * Request body for editing a supplier return. It matches the create request but adds an optional
 * account id and lets each position carry an optional integer Id.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.ReturnSupplierDocuments;

public record EditReturnSupplierDocumentRequest(
    [Required] Guid WarehouseId,
    string? InvoiceNumber,
    [Required] Guid SupplierId,
    [Required] DateTimeOffset Date,
    [Required] EditReturnSupplierDocumentRequest.Position[] Positions,
    string? Comment,
    Guid? AccountId
)
{
    /// <summary>
    /// Id defaults to null when the caller leaves it out.
    /// </summary>
    public record Position(
        [Required] Guid NomenclatureId,
        [Required] decimal Quantity,
        [Required] decimal Cost,
        int? Id = default
    );
}
