/*
 * Immutable record for one order document position: item reference, barcode, article, quantity,
 * price, discount and total, all set only through init accessors.
 */
using System;
using Raltefen.Contracts.Base;
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Documents.OrderDocuments;
public record OrderDocumentPositionDto()
{
    public int Id { get; init; }

    public EntityShortDto<Guid>? Nomenclature { get; init; }

    public string Barcode { get; init; }

    public string Article { get; init; }

    public decimal Quantity { get; init; }

    public decimal Price { get; init; }

    public long? PriceId { get; init; }

    public decimal Discount { get; init; }

    /// <summary>
    /// Total is stored as given; nothing here derives it from Quantity, Price or Discount.
    /// </summary>
    public decimal Total { get; init; }

    public EntityShortDto<Guid> Unit { get; init; }
}
