/*
 * Carries the values for editing an order document, with its line positions nested, and marks most
 * of them with DataAnnotations Required attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.OrderDocuments;

public record EditOrderDocumentRequest(
    [Required] Guid StoreId,
    [Required] Guid WarehouseId,
    [Required] DateTimeOffset Date,
    [Required] EditOrderDocumentRequest.Position[] Positions,
    [Required] decimal Total,
    [Required] Guid BuyerId,
    string Comment
)
{
    public record Position(
        [Required] Guid NomenclatureId,
        [Required] decimal Quantity,
        [Required] decimal Price,
        long? PriceId,
        decimal? Discount,
        [Required] decimal Total,
        int? Id = default
    );
}
