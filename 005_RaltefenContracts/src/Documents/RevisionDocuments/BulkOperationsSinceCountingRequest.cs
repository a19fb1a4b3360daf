/*
 * Groups several nomenclature positions under one warehouse, and each position carries its own
 * date.
 */
namespace Raltefen.Contracts.Documents.RevisionDocuments;

public record BulkOperationsSinceCountingRequest
{
    public Guid WarehouseId { get; init; }
    public Position[] Positions { get; init; }

    public record Position(Guid NomenclatureId, DateTimeOffset Date);
};
