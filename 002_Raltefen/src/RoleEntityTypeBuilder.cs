/*
 * Describes the Role entity to an Entity Framework Core RuntimeModel explicitly rather than by
 * convention. CreateRoleEntityType registers the type, its two mapped properties, a lazy-loader
 * service property and a primary key on Id. AddRoleAnnotations then attaches relational mapping to
 * the entity type that CreateRoleEntityType returns, so the create call must come first. Both
 * mapped properties are accessed through their auto-property backing fields, which are looked up
 * by reflection, so these lookups depend on Id and PermissionCodes staying auto-properties
 * declared on Role itself.
 */
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata;

internal class RoleEntityTypeBuilder
{
    public static RuntimeEntityType CreateRoleEntityType(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        // Snapshot tracking detects changes by comparing current values against a copy taken when
        // the entity was loaded, which is why the array property below needs a structural
        // comparer.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.Role",
            typeof(Role),
            baseEntityType,
            sharedClrType: false,
            discriminatorProperty: null,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot,
            indexerPropertyInfo: null,
            propertyBag: false,
            discriminatorValue: null);

        // The store never generates Id, so callers must assign it before saving, and changing it
        // after a save throws; RoleIdConverter maps the RoleId value to its provider column type.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(RoleId),
            propertyInfo: typeof(Role).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Role).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            maxLength: null,
            unicode: null,
            precision: null,
            scale: null,
            providerPropertyType: null,
            valueGeneratorFactory: null,
            valueConverter: new RoleIdConverter(),
            valueComparer: null,
            keyValueComparer: null,
            providerValueComparer: null,
            typeMapping: null);

        // The whole PermissionCode array is stored through a converter, and the structural
        // comparer checks it element by element, so replacing one code counts as a modification.
        var permissionCodes = runtimeEntityType.AddProperty(
            "PermissionCodes",
            typeof(PermissionCode[]),
            propertyInfo: typeof(Role).GetProperty("PermissionCodes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Role).GetField("<PermissionCodes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            maxLength: null,
            unicode: null,
            precision: null,
            scale: null,
            providerPropertyType: null,
            valueGeneratorFactory: null,
            valueConverter: new PermissionCodeArrayConverter(),
            valueComparer: new ArrayStructuralComparer<PermissionCode>(),
            keyValueComparer: null,
            providerValueComparer: null,
            typeMapping: null);

        // A service property is not mapped to a column; it lets the proxies package inject a lazy
        // loader into Role instances.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: null,
            propertyAccessMode: PropertyAccessMode.PreferField);

        // The primary key consists of Id alone.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static void AddRoleAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        // Only the table name is set; the null schema, view, SQL query and function entries map
        // Role to a plain table named Roles in the default schema.
        runtimeEntityType.AddAnnotation("Relational:TableName", "Roles");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
