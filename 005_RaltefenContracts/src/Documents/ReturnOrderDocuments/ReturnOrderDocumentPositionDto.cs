/*
 * Immutable record for one return document line: item and unit short references, barcode, article,
 * and quantity, price, discount and total.
 */
using System;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Documents.ReturnOrderDocuments;

public record ReturnOrderDocumentPositionDto {
    public int Id { get; init; }
    public EntityShortDto<Guid> Nomenclature { get; init; } = null!;
    public string Barcode { get; init; } = null!;
    public string Article { get; init; } = null!;
    public decimal Quantity { get; init; }
    public decimal Price { get; init; }
    /// <summary>
    /// Nullable, so a line may carry a Price with no price identifier.
    /// </summary>
    public long? PriceId { get; init; }
    public decimal Discount { get; init; }
    public decimal Total { get; init; }
    public EntityShortDto<Guid> Unit { get; init; } = null!;
}
