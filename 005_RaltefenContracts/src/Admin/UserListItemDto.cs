/*
 * Holds one user row for an admin list, with all companies joined in a single string.
 */
using System;

namespace Raltefen.Contracts.Admin
{
    public record UserListItemDto
    {
        public Guid Id { get; set; }

        public string FullName { get; set; }

        public string Login { get; set; }

        public string CompanyNames { get; set; }

        public bool IsBlocked { get; set; }
    }
}
