/*
 * Immutable record pairing a price's long Id with its decimal value.
 */
namespace Raltefen.Contracts.Nomenclature
{
    public record PriceValueDto
    {
        public long Id { get; init; }
        public decimal Value { get; init; }
    }
}
