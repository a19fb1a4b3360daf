/*
 * One universal name as listed: its long id, its name and its creation time.
 */
namespace Raltefen.Contracts.Nomenclature;

public record UniversalNameListItemDto
{
    public long Id { get; init; }
    public string Name { get; init; } = null!;
    public DateTime CreationDate { get; init; }
}
