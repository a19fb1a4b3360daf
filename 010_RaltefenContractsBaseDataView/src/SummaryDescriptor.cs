/*
 * Requests one aggregate of the given type over one field.
 */
namespace Raltefen.Contracts.Base.DataView;

public record SummaryDescriptor
{
    public string Field { get; init; } = default!;
    public SummaryType Type { get; init; }
}
