/*
 * Holds a characteristic value's text together with its long identifier.
 */
namespace Raltefen.Contracts.Nomenclature;

public record CharacteristicValueDto
{
    public long Id { get; init; }

    public string Value { get; init; }
}
