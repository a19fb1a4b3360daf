/*
 * Row shape for one scale nomenclature in a list, pairing its scale settings with its name,
 * barcode, unit and sell price.
 */
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.ScaleNomenclatures;

public record ScaleNomenclatureListItemDto
{
    public Guid Id { get; init; }
    public string? Name { get; init; }
    public string? Barcode { get; init; }
    /// <summary>
    /// Hot key and PLU code are nullable here, as they are in the edit request's positions.
    /// </summary>
    public int? HotKey { get; init; }
    public int? PluCode { get; init; }
    /// <summary>
    /// The unit is a short entity reference keyed by Guid and may be null.
    /// </summary>
    public EntityShortDto<Guid>? Unit { get; init; }
    public decimal SellPrice { get; init; }
    public int ShelfLife { get; init; }
    public bool UploadToScale { get; init; }
}
