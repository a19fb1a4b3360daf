/*
 * Holds criteria for listing revision documents: an optional search by number and an optional
 * filter on operation dates and status.
 */
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Documents.RevisionDocuments;

public record RevisionDocumentCriteriaRequest
{
    public SearchCriteria? Search { get; init; }
    public FilterCriteria? Filter { get; init; }

    public record SearchCriteria
    {
        public string? Number { get; init; }
    }

    public record FilterCriteria
    {
        /// <summary>
        /// Either bound of the date range may be left null.
        /// </summary>
        public DateTimeOffset? OperationDateFrom { get; init; }
        public DateTimeOffset? OperationDateTo { get; init; }
        public RevisionStatusEnum? Status { get; init; }
    }
}
