/*
 * Immutable permission description whose properties can be set only during object initialization.
 */
namespace Raltefen.Contracts.Roles;

public record PermissionDto
{
	public int Id { get; init; }
	public int Level { get; init; }
	public int Group { get; init; }
	public string Name { get; init; }
}
