/*
 * Optional search and filter criteria for listing production acts; either part may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.ProductionActsDocuments;

public record ProductionActCriteriaRequest
{
    public record SearchCriteriaRequest
    {
        public string? Name { get; init; }
    }

    public record FilterCriteriaRequest
    {
        /// <summary>
        /// Each date bound is nullable, so either end of the range can stay open.
        /// </summary>
        public DateTimeOffset? OperationDateFrom { get; init; }
        public DateTimeOffset? OperationDateTo { get; init; }
        /// <summary>
        /// The results warehouse is given as an Id.
        /// </summary>
        public Guid? ResultsWarehouse { get; init; }
    }

    public SearchCriteriaRequest? Search { get; init; }
    public FilterCriteriaRequest? Filter { get; init; }
}
