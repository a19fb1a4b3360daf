/*
 * Shorthand for building EmployeePermissions. RequireAll fixes the require type to All, while
 * Require lets the caller choose it. Both pass the codes on unchanged.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.UseCases.Abstractions.Permissions;

internal static class EmployeePermissionFactory
{
    public static EmployeePermissions RequireAll(params PermissionCode[] codes)
    {
        return new EmployeePermissions(PermissionRequireType.All, codes);
    }

    public static EmployeePermissions Require(PermissionRequireType requireType, params PermissionCode[] codes)
    {
        return new EmployeePermissions(requireType, codes);
    }
}
