/*
 * Recursive tree node whose Children array nests further nodes; Name stays settable.
 */
using System;

namespace Raltefen.Contracts.QuickGroups;

public record QuickGroupTreeNodeDto
{
    public Guid Id { get; init; }
    public string Name { get; set; }
    public QuickGroupTreeNodeDto[] Children { get; init; }
}
