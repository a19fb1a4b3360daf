/*
 * Describes one employee: identity, contact, role, store, warehouse and cashbox access lists,
 * archive flag and access switches.
 */
using System;
using Raltefen.Contracts.Companies;

namespace Raltefen.Contracts.Employees
{
    public record EmployeeDto
    {
        public Guid Id { get; init; }
        /// <summary>
        /// Settable rather than init-only, like RoleInCompany and the three access arrays, so these
        /// can be assigned after the object is created.
        /// </summary>
        public string Company { get; set; }
        public string FullName { get; init; }
        public string Phone { get; init; }
        public RoleInDto RoleInCompany { get; set; }
        public AccessDto[] Stores { get; set; }
        public AccessDto[] Warehouses { get; set; }
        public AccessDto[] Cashboxes { get; set; }
        public RoleInDto Role { get; init; }
        public bool IsArchive { get; init; }
        public bool AccessToSalesMode { get; init; }
        public bool AccessToCabinet { get; init; }
        public string AuthorizationCode { get; init; }
    }
}
