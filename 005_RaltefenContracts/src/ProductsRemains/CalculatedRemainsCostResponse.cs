/*
 * Init-only response record whose positions array pairs each nomenclature identifier with a
 * decimal total cost.
 */
namespace Raltefen.Contracts.ProductsRemains;

public record CalculatedRemainsCostResponse
{
    public PositionDto[] Positions { get; init; }

    public record PositionDto
    {
        public Guid NomenclatureId { get; init; }
        public decimal TotalCost { get; init; }
    }
}
