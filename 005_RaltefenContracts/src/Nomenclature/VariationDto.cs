/*
 * Init-only record holding a variation's identifiers, characteristic values, prices, purchase
 * price and archive flag.
 */
namespace Raltefen.Contracts.Nomenclature;

public record VariationDto
{
    public Guid Id { get; init; }

    public string? Article { get; init; }

    public string? Barcode { get; init; }

    public CharacteristicValueDto[] Characteristics { get; init; } = Array.Empty<CharacteristicValueDto>();

    /// <summary>
    /// Unlike Characteristics, Prices has no default, so it stays null unless set.
    /// </summary>
    public PriceValueDto[] Prices { get; init; }

    public decimal? PurchasePrice { get; init; }

    public bool IsArchive { get; init; }
}
