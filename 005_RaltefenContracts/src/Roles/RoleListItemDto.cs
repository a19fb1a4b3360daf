/*
 * Compact role shape for lists that carries no permissions, only id, name, level and type.
 */
using System;

namespace Raltefen.Contracts.Roles;

public record RoleListItemDto
{
	public Guid Id { get; init; }
	public string Name { get; init; }

	[Obsolete("Не используется на бэкенде. Проверить используется ли в клиентах и удалить сохранив обратную совместимость")]
	public int Level { get; init; }
	public int Type { get; init; }
}
