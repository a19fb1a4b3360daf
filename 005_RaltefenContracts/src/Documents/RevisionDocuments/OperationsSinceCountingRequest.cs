/*
 * Single-position counterpart of the bulk request: one nomenclature identifier with one date.
 */
namespace Raltefen.Contracts.Documents.RevisionDocuments;

public record OperationsSinceCountingRequest
{
    public Guid NomenclatureId { get; init; }
    public DateTimeOffset Date { get; init; }
}
