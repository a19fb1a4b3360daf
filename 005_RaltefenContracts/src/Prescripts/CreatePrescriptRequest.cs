/*
 * Immutable request data: optional name and comment, separate component and result warehouse ids,
 * component and result lines of nomenclature id and quantity, and named decimal costs.
 */
namespace Raltefen.Contracts.Prescripts;

public record CreatePrescriptRequest
{
    public string? Name { get; init; }

    public required Guid ComponentsWarehouseId { get; init; }

    public required Guid ResultsWarehouseId { get; init; }

    /// <summary>
    /// Required only forces assignment in the initializer, and an empty array still satisfies it.
    /// </summary>
    public required ComponentDto[] Components { get; init; }

    public required ResultDto[] Results { get; init; }

    public required CostDto[] Costs { get; init; }

    public string? Comment { get; init; }

    public record ComponentDto
    {
        public required Guid NomenclatureId { get; init; }

        public required decimal Quantity { get; init; }
    }

    public record ResultDto
    {
        public required Guid NomenclatureId { get; init; }

        public required decimal Quantity { get; init; }
    }

    public record CostDto
    {
        public required string Name { get; init; }

        public required decimal Cost { get; init; }
    }
}
