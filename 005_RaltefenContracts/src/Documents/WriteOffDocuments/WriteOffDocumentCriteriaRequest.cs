/*
 * Groups optional search text and filter values for querying write-off documents; every member is
 * nullable, so any group may be omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Documents.WriteOffDocuments;
public record WriteOffDocumentCriteriaRequest
{
    public record SearchCriteriaRequest
    {
        public string? Number { get; init; }
        public string? Comment { get; init; }
    }
    /// <summary>
    /// Unlike the search group, this is a class rather than a record, so it has no value-based
    /// equality.
    /// </summary>
    public class FilterCriteriaRequest
    {
        /// <summary>
        /// Both date bounds are nullable, so either one may be omitted.
        /// </summary>
        public DateTimeOffset? OperationDateFrom { get; init; }
        public DateTimeOffset? OperationDateTo { get; init; }
        
        public string? BasisDocumentType { get; init; }
    }
    

    public SearchCriteriaRequest? Search { get; init; }
    public FilterCriteriaRequest? Filter { get; init; }

    
}
