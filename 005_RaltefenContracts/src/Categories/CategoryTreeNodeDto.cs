/*
 * Recursive category tree in which each node nests child nodes in Children; Name is the only
 * property settable after initialization.
 */
namespace Raltefen.Contracts.Categories;

public record CategoryTreeNodeDto
{
    public Guid Id { get; init; }

    public string Name { get; set; }

    public bool IsQuick { get; init; }

    public string Comment { get; init; }

    public CategoryTreeNodeDto[] Children { get; init; }
}
