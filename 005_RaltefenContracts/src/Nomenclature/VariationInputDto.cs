/*
 * Init-only input record for a variation, with a nullable Id and no archive flag.
 */
namespace Raltefen.Contracts.Nomenclature;

public record VariationInputDto
{
    public Guid? Id { get; init; }

    public string? Article { get; init; }

    public string? Barcode { get; init; }

    public CharacteristicValueDto[] Characteristics { get; init; } = Array.Empty<CharacteristicValueDto>();

    /// <summary>
    /// Prices has no default here either and is null when omitted.
    /// </summary>
    public PriceValueDto[] Prices { get; init; }

    public decimal? PurchasePrice { get; init; }
}
