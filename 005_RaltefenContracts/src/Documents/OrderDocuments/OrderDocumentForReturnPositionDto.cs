/*
 * Immutable record for one order-document position, with nomenclature and unit as short Guid-keyed
 * references and decimal amounts that can be set only during initialization.
 */
using System;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Documents.OrderDocuments;

public record OrderDocumentForReturnPositionDto
{
    public int Id { get; init; }

    public EntityShortDto<Guid> Nomenclature { get; init; }

    public string? Barcode { get; init; }

    public string? Article { get; init; }

    public decimal Left { get; init; }

    public decimal Price { get; init; }

    /// <summary>
    /// Nullable, so a position can carry a Price with no PriceId attached.
    /// </summary>
    public long? PriceId { get; init; }

    public decimal Discount { get; init; }

    public decimal Total { get; init; }

    public EntityShortDto<Guid> Unit { get; init; }
}
