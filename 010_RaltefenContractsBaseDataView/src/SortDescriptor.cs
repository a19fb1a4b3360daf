/*
 * Sorts by one field; Desc true means descending, false ascending.
 */
namespace Raltefen.Contracts.Base.DataView;

public record SortDescriptor
{
    public string Field { get; init; } = default!;
    public bool Desc { get; init; }
}
