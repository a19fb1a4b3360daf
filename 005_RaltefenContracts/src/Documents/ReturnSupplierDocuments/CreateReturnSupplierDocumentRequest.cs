/*
 * Request body for creating a supplier return: warehouse, supplier, date, optional invoice number
 * and comment, and the returned positions.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.ReturnSupplierDocuments;

public record CreateReturnSupplierDocumentRequest(
    [Required] Guid WarehouseId,
    string? InvoiceNumber,
    Guid SupplierId,
    [Required] DateTimeOffset Date,
    [Required] CreateReturnSupplierDocumentRequest.Position[] Positions,
    string? Comment
)
{
    /// <summary>
    /// Each position names a nomenclature item with its quantity and cost; [Required] cannot reject
    /// a missing Guid or decimal, which binds as empty or zero.
    /// </summary>
    public record Position(
        [Required] Guid NomenclatureId,
        [Required] decimal Quantity,
        [Required] decimal Cost);
}
