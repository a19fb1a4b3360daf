/*
 * Read-only list entry for one characteristic: a long id, a name, an integer type code and its
 * string values.
 */
namespace Raltefen.Contracts.NomenclatureCharacteristics;

public record CharacteristicListItemDto
{
    public long Id { get; init; }
    public string Name { get; init; } = null!;
    public int Type { get; init; }
    public string[] Values { get; init; } = null!;
}
