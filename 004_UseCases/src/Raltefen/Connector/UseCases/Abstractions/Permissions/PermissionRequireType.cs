/*
 * Chooses whether every listed permission or at least one of them is needed.
 */
using Raltefen.Connector.Domain.Enums;
using JetBrains.Annotations;

namespace Raltefen.Connector.UseCases.Abstractions.Permissions
{
	[PublicAPI]
	public enum PermissionRequireType
	{
		All,
		Any
	}
}
