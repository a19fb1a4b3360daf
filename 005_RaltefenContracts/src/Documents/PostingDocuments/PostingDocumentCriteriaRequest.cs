/*
 * Nested records carry listing criteria for posting documents: text search by number or comment,
 * and filters by operation date range and basis type.
 */
namespace Raltefen.Contracts.Documents.PostingDocuments;

public record PostingDocumentCriteriaRequest
{
    public record SearchCriteriaRequest
    {
        public string? Number { get; init; }
        public string? Comment { get; init; }
    }

    public class FilterCriteriaRequest
    {
        public DateTimeOffset? OperationDateFrom { get; init; }
        public DateTimeOffset? OperationDateTo { get; init; }
        public string? BasisDocumentType { get; init; }
    }

    /// <summary>
    /// Search and Filter are both nullable, so a request may carry neither.
    /// </summary>
    public SearchCriteriaRequest? Search { get; init; }

    public FilterCriteriaRequest? Filter { get; init; }
}
