/*
 * Immutable request data: a warehouse id plus an array of entries, each pairing a nomenclature id
 * with a decimal quantity.
 */
namespace Raltefen.Contracts.Prescripts;

public record CalculatePrescriptComponentsCostRequest
{
    public required Guid ComponentsWarehouseId { get; init; }

    public required ComponentDto[] Components { get; init; }

    public record ComponentDto
    {
        public required Guid NomenclatureId { get; init; }

        public required decimal Quantity { get; init; }
    }
}
