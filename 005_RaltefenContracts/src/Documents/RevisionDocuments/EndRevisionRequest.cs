/*
 * Carries only the date for ending a revision.
 */
namespace Raltefen.Contracts.Documents.RevisionDocuments;

public record EndRevisionRequest
{
    public DateTimeOffset Date { get; init; }
}
