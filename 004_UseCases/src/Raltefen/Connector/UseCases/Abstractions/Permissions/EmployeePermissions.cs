/*
 * Positional record holding permission codes and whether all or any of them are needed. Because of
 * params, the codes can be listed inline.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using JetBrains.Annotations;

namespace Raltefen.Connector.UseCases.Abstractions.Permissions
{
	[PublicAPI]
	public record EmployeePermissions(PermissionRequireType RequireType, params PermissionCode[] Permissions)
	{
	}
}
