/*
 * Lists the identifiers of the revisions that are to be merged.
 */
namespace Raltefen.Contracts.Documents.RevisionDocuments;

public record MergeRevisionsRequest(Guid[] RevisionIds);
