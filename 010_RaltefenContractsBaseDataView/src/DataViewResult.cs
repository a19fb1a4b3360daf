/*
 * Immutable paged result: total count, current rows, optional groups and summary values, all
 * carrying the row type T.
 */
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Base.DataView;

public record DataViewResult<T>
{
    public long TotalCount { get; init; }
    public IReadOnlyList<T> Data { get; init; } = default!;
    public IReadOnlyList<GroupHeader<T>>? Groups { get; init; }
    public IReadOnlyList<SummaryValue>? TotalSummary { get; init; }

    /// <summary>
    /// SelectedData is left out of the JSON when it is null.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public IReadOnlyList<Dictionary<string, object?>>? SelectedData { get; init; }
}
