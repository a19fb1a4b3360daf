/*
 * Holds an access entry's id, init-only name and optional nested role.
 */
using System;

namespace Raltefen.Contracts.Companies
{
    public class AccessDto
    {
        public Guid Id { get; set; }
        public string? Name { get; init; }
        public RoleInDto? Role { get; set; }
    }
}
