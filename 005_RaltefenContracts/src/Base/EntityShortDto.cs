/*
 * Minimal entity view: an identifier of type TId plus a name, both init-only.
 */
namespace Raltefen.Contracts.Base;

public class EntityShortDto<TId>
{
    public TId Id { get; init; }
    public string Name { get; init; }
}
