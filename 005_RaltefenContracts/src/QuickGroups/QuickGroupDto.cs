/*
 * Record with a group's id, both names and an optional parent id.
 */
using System;

namespace Raltefen.Contracts.QuickGroups;

public record QuickGroupDto
{
    public Guid Id { get; init; }
    public string NameRu { get; init; }
    public string NameKk { get; init; }
    public Guid? ParentId { get; init; }
}
