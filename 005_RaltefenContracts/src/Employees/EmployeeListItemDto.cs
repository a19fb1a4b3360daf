/*
 * Describes one row of an employee list: role, archive and access flags, plus separate access
 * lists for stores, warehouses and cashboxes.
 */
using System.Text.Json.Serialization;
using Raltefen.Contracts.Companies;

namespace Raltefen.Contracts.Employees;

public record EmployeeListItemDto
{
    public Guid Id { get; init; }
    /// <summary>
    /// Unlike the init-only members, Company and the three access arrays have setters, so they can
    /// be filled in after the object is created.
    /// </summary>
    public string? Company { get; set; }
    public string FullName { get; init; }
    public string Phone { get; init; }

    public AccessDto[] Stores { get; set; }
    public AccessDto[] Warehouses { get; set; }
    public AccessDto[] Cashboxes { get; set; }
    public RoleInDto Role { get; init; }

    public bool IsArchive { get; init; }
    public bool AccessToSalesMode { get; init; }
    public bool AccessToCabinet { get; init; }
    public string AuthorizationCode { get; init; }


}
