/*
 * Record for one adjustment price act with its positions nested as Position records, each pairing
 * a nomenclature and unit reference with the old and new price.
 */
using System;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.AdjustmentPriceActs;

public record AdjustmentPriceActResponse
{
    public string Id { get; init; }
    public string Number { get; init; }
    public DateTimeOffset OperationDate { get; init; }
    public Position[] Positions { get; init; }
    /// <summary>
    /// Stored apart from Positions, so nothing in this record keeps it equal to that array's
    /// length.
    /// </summary>
    public int PositionCount { get; init; }
    public string Comment { get; init; }
    public long PriceId { get; init; }

    public record Position
    {
        public EntityShortDto<Guid> Nomenclature { get; init; }
        public string Article { get; init; }
        public string Barcode { get; init; }
        public string[] AdditionalBarcodes { get; init; }
        public EntityShortDto<Guid> Unit { get; init; }
        public decimal PurchasePrice { get; init; }
        public decimal Markup { get; init; }
        public decimal OldPrice { get; init; }
        public decimal NewPrice { get; init; }
    }
}
