/*
 * One computed summary: which field, which aggregate, and its result.
 */
namespace Raltefen.Contracts.Base.DataView;

public record SummaryValue
{
    public string Field { get; init; } = default!;
    public SummaryType Type { get; init; }
    public object? Value { get; init; }
}
