/*
 * One result entry per nomenclature, pairing its plan quantity with its operations-since quantity.
 */
namespace Raltefen.Contracts.Documents.RevisionDocuments;

public record BulkOperationsSinceCountingDto
{
    public Guid Nomenclature { get; init; }
    public decimal PlanQuantity { get; init; }
    public decimal OperationsSinceQuantity { get; init; }
}
