/*
 * Carries the data needed to create an order document: store, warehouse, buyer, date, line
 * positions and totals, with required members marked by data annotations.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.OrderDocuments
{
public record CreateOrderDocumentRequest(
    [Required] Guid StoreId,

    [Required] Guid WarehouseId,

    [Required] DateTimeOffset Date,

    [Required] CreateOrderDocumentRequest.Position[] Positions,

    [Required] decimal Total,

    [Required] Guid BuyerId,

    string Comment)
{
    /// <summary>
    /// One order line, where only PriceId and Discount are optional.
    /// </summary>
    public record Position(
        [Required] Guid NomenclatureId,

        [Required] decimal Quantity,

        [Required] decimal Price,

        long? PriceId,

        decimal? Discount,

        [Required] decimal Total
    );
}
}
