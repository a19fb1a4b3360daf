/*
 * Links a user to a company as an employee, with an optional role, a resource access record, and
 * sync and archive state. Access checks read ResourceAccess, and permission checks read the role's
 * permission list. SuccessSync stamps the local time that HasSyncedData reports on.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class Employee : IEntity
{
    public EmployeeId Id { get; protected set; } = null!;

    public virtual User User { get; protected set; } = null!;

    public virtual Company Company { get; protected set; } = null!;

    public string FullName { get; protected set; } = null!;

    public bool IsArchive { get; protected set; }

    public string? AuthorizationCode { get; protected set; }

    public DateTime? LastSuccessSync { get; protected set; }

    public virtual Role? Role { get; protected set; }

    public virtual ResourceAccess ResourceAccess { get; protected set; } = null!;

    protected Employee()
    {
    }

    public Employee(
        EmployeeId id,
        User user,
        Company company
    ) : this()
    {
        Id = id;
        User = user;
        Company = company;
        // FullName is copied from the user once, at creation, and is not refreshed from it later.
        FullName = user.FullName;
        // Each employee gets its own ResourceAccess, built with a reference back to this instance.
        ResourceAccess = new ResourceAccess(this);
    }

    public void SetRole(Role role)
    {
        Role = role;
    }

    public void SetAuthorizationCode(string code)
    {
        AuthorizationCode = code;
    }

    public bool HasAccessTo(Company company) => ResourceAccess.CompanyId == company.Id;
    public bool HasAccessTo(StoreId storeId) => ResourceAccess.StoreIds.Contains(storeId);
    public bool HasAccessTo(CashboxId cashboxId) => ResourceAccess.CashboxIds.Contains(cashboxId);

    /// <summary>
    /// An empty request always passes. Otherwise every code must appear in the role's permissions,
    /// so with no role any non-empty request fails. For example, requiring A and B with a role that
    /// holds only A returns false.
    /// </summary>
    public bool HasPermissionsTo(params PermissionCode[] requiredPermissions) =>
        requiredPermissions.Length == 0 ||
        requiredPermissions.All(r =>
            Role is not null && Role.Permissions.Any(p => p == r));

    public bool HasRole(RoleId roleId) => Role?.Id == roleId;

    public void SuccessSync()
    {
        LastSuccessSync = DateTime.Now;
    }

    public bool HasSyncedData() => LastSuccessSync.HasValue;

    public void SetArchiveStatus(bool isArchive)
    {
        IsArchive = isArchive;
    }
}
