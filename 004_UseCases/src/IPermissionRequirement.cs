/*
 * Marks an authorizable query with the employee permissions it requires.
 */
using Raltefen.Connector.UseCases.Abstractions.Permissions;

internal interface IPermissionRequirement : IAuthorizableQuery
{
	EmployeePermissions Required { get; }
}
