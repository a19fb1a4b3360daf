/*
 * Immutable query description: text search, filters, sorting, optional grouping, total summaries,
 * paging and a field projection.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Base.DataView;

public record DataViewRequest
{
    public string? SearchText { get; init; }
    public string[]? SearchBy { get; init; }
    /// <summary>
    /// Empty-array defaults mean omitted collections read as none, not null.
    /// </summary>
    public FilterCondition[] Filters { get; init; } = Array.Empty<FilterCondition>();
    public SortDescriptor[] Sort { get; init; } = Array.Empty<SortDescriptor>();
    public GroupDescriptor? Group { get; init; }
    public SummaryDescriptor[] TotalSummary { get; init; } = Array.Empty<SummaryDescriptor>();

    /// <summary>
    /// Validation rejects negative Skip or Take; zero passes.
    /// </summary>
    [Required]
    [Range(0, int.MaxValue)]
    public int Skip { get; init; }
    [Required]
    [Range(0, int.MaxValue)]
    public int Take { get; init; }
    public string[]? Select { get; init; }
}
