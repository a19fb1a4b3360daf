/*
 * Flat category summary with a string Id, the parent's name rather than the parent's id, the quick
 * flag and a comment.
 */
namespace Raltefen.Contracts.Categories;

public record CategoryShortDto
{
    public string Id { get; init; }

    public string Name { get; init; }

    public string ParentName { get; init; }

    public bool IsQuick { get; init; }

    public string Comment { get; init; }
}
