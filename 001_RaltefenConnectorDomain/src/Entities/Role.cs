/*
 * A named role that holds a set of permission codes. ReAssignPermissions replaces the whole array
 * instead of adding to it, and Rename changes only the name.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class Role : IEntity
{
    public RoleId Id { get; protected set; }
    public LocalizableString Name { get; protected set; }
    public virtual PermissionCode[] Permissions { get; protected set; }
    
    protected Role() { }

    /// <summary>
    /// The array is stored as passed, so any later change the caller makes to it shows through
    /// Permissions.
    /// </summary>
    public Role(RoleId id, LocalizableString name, PermissionCode[] permissions) : this()
    {
        Id = id;
        Name = name;
        Permissions = permissions;
    }

    public void Rename(LocalizableString name)
    {
        Name = name;
    }
    
    public void ReAssignPermissions(PermissionCode[] permissions)
    {
        Permissions = permissions;
    }
}
