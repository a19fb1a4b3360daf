/*
 * Detailed role view that embeds its full PermissionDto records, unlike the lighter list item
 * shape.
 */
using System;

namespace Raltefen.Contracts.Roles;

public record RoleDto
{
	public Guid Id { get; init; }
	public string Name { get; init; }
	public int Level { get; init; }
	public int Type { get; init; }
	public PermissionDto[] Permissions { get; init; }
}
