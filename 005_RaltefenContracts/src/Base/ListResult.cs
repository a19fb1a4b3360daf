/*
 * Holds a sequence of items with a Count that is a separate long, set independently of how many
 * items Data holds.
 */
namespace Raltefen.Contracts.Base;

public class ListResult<T>
{
    public long Count { get; set; }
    public IEnumerable<T> Data { get; set; }
}
