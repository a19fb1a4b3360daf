/*
 * Groups optional query criteria for listing movement documents: a text search by number or
 * comment, and filters by an operation date range and by source or target warehouse.
 */
namespace Raltefen.Contracts.Documents.MovementDocuments;

public record MovementDocumentCriteriaRequest
{
    public MovementDocumentCriteriaRequest.SearchCriteriaRequest? Search { get; init; }
    public MovementDocumentCriteriaRequest.FilterCriteriaRequest? Filter { get; init; }

    public record SearchCriteriaRequest
    {
        public string? Number { get; init; }
        public string? Comment { get; init; }
    }

    /// <summary>
    /// Unlike the other nested types, this is a class rather than a record, so it has reference
    /// equality instead of value equality.
    /// </summary>
    public class FilterCriteriaRequest
    {
        public DateTimeOffset? OperationDateFrom { get; init; }
        public DateTimeOffset? OperationDateTo { get; init; }
        public Guid? WarehouseFrom { get; init; }
        public Guid? WarehouseTo { get; init; }
    }
}
