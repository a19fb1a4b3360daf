/*
 * Request creating a store's price adjustment act from positions, plus comment, numeric source and
 * price id.
 */
using System;

namespace Raltefen.Contracts.AdjustmentPriceActs;

public record CreateAdjustmentPriceActRequest()
{
    /// <summary>
    /// One nomenclature's purchase price, markup, old and new price.
    /// </summary>
    public record Position(
        Guid NomenclatureId,
        decimal PurchasePrice,
        decimal Markup,
        decimal OldPrice,
        decimal NewPrice
    );

    public Guid StoreId { get; init; }
    public Position[] Positions { get; init; }

    public string Comment { get; init; }

    public int Source { get; init; }

    public long PriceId { get; init; }
}
