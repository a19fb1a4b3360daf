/*
 * One group in a result: its key, row count, optional summaries and rows.
 */
namespace Raltefen.Contracts.Base.DataView;

public record GroupHeader<T>
{
    public object Key { get; init; } = default!;
    public long Count { get; init; }
    public IReadOnlyList<SummaryValue>? Summary { get; init; }

    public IReadOnlyList<T>? Data { get; init; } = Array.Empty<T>();
}
