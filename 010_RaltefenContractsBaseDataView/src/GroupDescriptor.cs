/*
 * Groups by one field, optional date granularity, and per-group summaries, empty by default.
 */
namespace Raltefen.Contracts.Base.DataView;

public record GroupDescriptor
{
    public string Field { get; init; } = default!;
    public DateGranularity? Granularity { get; init; }
    public SummaryDescriptor[] Summary { get; init; } = Array.Empty<SummaryDescriptor>();
}
