/*
 * Reduced record with one name plus the parent's name instead of its id.
 */
using System;

namespace Raltefen.Contracts.QuickGroups;

public record QuickGroupShortDto
{
    public Guid Id { get; init; }
    public string Name { get; init; }
    public string ParentName { get; init; }
}
