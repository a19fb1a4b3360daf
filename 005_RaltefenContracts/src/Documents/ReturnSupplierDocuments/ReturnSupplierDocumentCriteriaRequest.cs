/*
 * Listing criteria for supplier returns, split into text search on number, invoice number and
 * comment, and filters by an operation date range and a set of supplier ids.
 */
namespace Raltefen.Contracts.Documents.ReturnSupplierDocuments;

public record ReturnSupplierDocumentCriteriaRequest
{
    public record SearchCriteriaRequest
    {
        public string? Number { get; init; }
        public string? InvoiceNumber { get; init; }
        public string? Comment { get; init; }
    }

    public class FilterCriteriaRequest
    {
        public DateTimeOffset? OperationDateFrom { get; init; }
        public DateTimeOffset? OperationDateTo { get; init; }
        public Guid[]? Supplier { get; init; }
    }

    /// <summary>
    /// The null! initializer only silences the nullable warning; the property stays null unless the
    /// caller or binder sets it.
    /// </summary>
    public SearchCriteriaRequest Search { get; init; } = null!;
    public FilterCriteriaRequest Filter { get; init; } = null!;
}
