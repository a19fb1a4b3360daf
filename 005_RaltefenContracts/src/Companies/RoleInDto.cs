/*
 * Describes a role by id, name and permission codes; record equality compares the Permissions
 * array by reference, not contents.
 */
using Raltefen.Contracts.Enums;
using System;

namespace Raltefen.Contracts.Companies
{
    public record RoleInDto
    {
        public Guid Id { get; set; }
        public string? Name { get; init; }
        public PermissionCodeEnum[]? Permissions { get; init; }
    }
}
