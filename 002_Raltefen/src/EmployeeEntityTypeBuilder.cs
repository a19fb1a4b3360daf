/*
 * Describes the Employee entity to Entity Framework Core's runtime model: its scalar and shadow
 * key properties, primary key, indexes, lazy-loading service property, foreign keys with their
 * navigations, and table mapping. CreateEmployeeEntityType must run first, because the three
 * foreign-key methods look up the Employee properties by name on the type it returns. Each
 * principal type (Company, Role, User) must already hold the named key property and a key over it,
 * or FindProperty and FindKey find nothing. AddEmployeeAnnotations only adds relational mapping
 * annotations to the returned entity type.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Domain.Entities;
using Microsoft.EntityFrameworkCore.Proxies.Internal;

#pragma warning disable 219, 162

internal class EmployeeEntityTypeBuilder
{
    public static RuntimeEntityType CreateEmployeeEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.Employee",
            typeof(Employee),
            baseEntityType);

        // Id is bound to both the public property and its auto-property backing field; Throw makes
        // EF reject any change to the key after the entity is saved, and the converter turns
        // EmployeeId into its stored form and back.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(EmployeeId),
            propertyInfo: typeof(Employee).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Employee).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new EmployeeIdConverter());

        var lastName = runtimeEntityType.AddProperty(
            "LastName",
            typeof(string),
            propertyInfo: typeof(Employee).GetProperty("LastName", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Employee).GetField("<LastName>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true);

        // With no property or field info this is a shadow property held only in EF's state for the
        // entity; it is not marked nullable, matching the required Company foreign key.
        var companyCompanyId = runtimeEntityType.AddProperty(
            "CompanyCompanyId",
            typeof(CompanyId),
            valueConverter: new CompanyIdConverter());

        var security = runtimeEntityType.AddProperty(
            "Security",
            typeof(string),
            propertyInfo: typeof(Employee).GetProperty("Security", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Employee).GetField("<Security>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        runtimeEntityType.AddProperty(
            "Status",
            typeof(bool),
            propertyInfo: typeof(Employee).GetProperty("Status", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Employee).GetField("<Status>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        runtimeEntityType.AddProperty(
            "SyncDate",
            typeof(DateTime?),
            propertyInfo: typeof(Employee).GetProperty("SyncDate", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Employee).GetField("<SyncDate>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true);

        // RoleRoleId and UserUserId are nullable shadow properties, so an employee may exist
        // without a Role or User.
        var roleRoleId = runtimeEntityType.AddProperty(
            "RoleRoleId",
            typeof(RoleId),
            nullable: true,
            valueConverter: new RoleIdConverter());

        var userUserId = runtimeEntityType.AddProperty(
            "UserUserId",
            typeof(UserId),
            nullable: true,
            valueConverter: new UserIdConverter());

        // The primary key has exactly one column, Id; the foreign-key methods target principal
        // keys the same way.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        // Each foreign-key column gets its own single-column index, three in all.
        var index = runtimeEntityType.AddIndex(
            new[] { companyCompanyId });

        var index0 = runtimeEntityType.AddIndex(
            new[] { roleRoleId });

        var index1 = runtimeEntityType.AddIndex(
            new[] { userUserId });

        // Declares the LazyLoader from IProxyLazyLoader as a service property, so EF supplies it
        // to proxy instances rather than treating it as data; the navigations are added with
        // eagerLoaded false.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            propertyInfo: typeof(IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        return runtimeEntityType;
    }

    public static RuntimeForeignKey CreateCompanyForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Required with ClientCascade: deleting a Company deletes the Employees tracked by the
        // same context that point to it, and an Employee cannot be saved without a
        // CompanyCompanyId.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("CompanyCompanyId") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("CompanyId") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.ClientCascade,
            required: true);

        // PropertyAccessMode.Field makes EF read and write the navigation through its backing
        // field, bypassing the Company property accessor.
        declaringEntityType.AddNavigation("Company", runtimeForeignKey, onDependent: true,
            typeof(Company), typeof(Employee).GetProperty("Company", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Employee).GetField("<Company>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.Field, eagerLoaded: false);

        return runtimeForeignKey;
    }

    public static RuntimeForeignKey CreateRoleForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // ClientSetNull, not required: deleting a Role sets RoleRoleId to null on tracked
        // Employees instead of deleting them.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("RoleRoleId") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("RoleId") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.ClientSetNull);

        declaringEntityType.AddNavigation("Role", runtimeForeignKey, onDependent: true,
            typeof(Role), typeof(Employee).GetProperty("Role", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Employee).GetField("<Role>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.Field, eagerLoaded: false);

        return runtimeForeignKey;
    }

    public static RuntimeForeignKey CreateUserForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Same shape as the Role key: an optional link whose tracked dependents get UserUserId set
        // to null when the User is deleted.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("UserUserId") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("UserId") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.ClientSetNull);

        declaringEntityType.AddNavigation("User", runtimeForeignKey, onDependent: true,
            typeof(User), typeof(Employee).GetProperty("User", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Employee).GetField("<User>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.Field, eagerLoaded: false);

        return runtimeForeignKey;
    }

    public static void AddEmployeeAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Null entries for function, schema, SQL query and view state that Employee maps to none
        // of them, so only the table name below takes effect.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        // Rows are read from and written to the Employees table.
        runtimeEntityType.AddAnnotation("Relational:TableName", "Employees");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
