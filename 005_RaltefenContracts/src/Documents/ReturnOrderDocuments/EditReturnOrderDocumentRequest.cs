/*
 * Carries the data for editing a return order document: header fields plus its line positions,
 * with [Required] marking members for data-annotation validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.ReturnOrderDocuments;

public record EditReturnOrderDocumentRequest(
    [Required] Guid StoreId,
    [Required] Guid WarehouseId,
    [Required] DateTimeOffset Date,
    [Required] EditReturnOrderDocumentRequest.Position[] Positions,
    [Required] decimal Total,
    [Required] Guid BuyerId,
    string? Comment)
{
    /// <summary>
    /// One document line; PriceId, Discount and Id may be null, and Id defaults to null when
    /// omitted.
    /// </summary>
    public record Position(
        [Required] Guid NomenclatureId,
        [Required] decimal Quantity,
        [Required] decimal Price,
        long? PriceId,
        decimal? Discount,
        [Required] decimal Total,
        int? Id = default);
}
