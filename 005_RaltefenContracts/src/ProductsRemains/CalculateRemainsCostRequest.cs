/*
 * Init-only request record pairing one warehouse identifier with an array of positions, each a
 * nomenclature identifier and decimal quantity.
 */
namespace Raltefen.Contracts.ProductsRemains;

public record CalculateRemainsCostRequest
{
    public Guid WarehouseId { get; init; }
    public PositionDto[] Positions { get; init; }

    public record PositionDto
    {
        public Guid NomenclatureId { get; init; }
        public decimal Quantity { get; init; }
    }
}
