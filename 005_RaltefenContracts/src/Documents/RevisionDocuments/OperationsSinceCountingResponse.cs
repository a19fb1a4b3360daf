/*
 * Single-result counterpart of the bulk entry, without the nomenclature identifier.
 */
namespace Raltefen.Contracts.Documents.RevisionDocuments;

public record OperationsSinceCountingResponse
{
    public decimal PlanQuantity { get; init; }
    public decimal OperationsSinceQuantity { get; init; }
}
