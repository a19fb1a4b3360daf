/*
 * Builds Entity Framework Core runtime metadata for the ResourceAccess entity: its scalar and
 * array columns, the proxy lazy-loader service property, the EmployeeId primary key, a one-to-one
 * link to Employee and its relational table mapping. CreateResourceAccessEntityType must run
 * before ConfigureEmployeeForeignKey, which looks up the EmployeeId property it added. The
 * Employee type passed in must already have a key on its own EmployeeId property. The three
 * methods share no state beyond the RuntimeModel and entity type objects passed between them.
 */
using System.Reflection;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

using DomainEntities = Raltefen.Connector.Domain.Entities;

internal class ResourceAccessConfiguration
{
    public static RuntimeEntityType CreateResourceAccessEntityType(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        // The name string and CLR type register the entity; an optional base type lets it sit in
        // an inheritance hierarchy.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.ResourceAccess",
            typeof(DomainEntities.ResourceAccess),
            baseEntityType);

        // EmployeeId is also the primary key, so Throw makes saving a changed value after the row
        // is stored an error. The converter turns the EmployeeId value object into a column type,
        // and PreferField makes EF read and write the auto-property's backing field instead of the
        // setter.
        var employeeId = runtimeEntityType.AddProperty("EmployeeId", typeof(EmployeeId),
            propertyInfo: typeof(DomainEntities.ResourceAccess).GetProperty("EmployeeId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(DomainEntities.ResourceAccess).GetField("<EmployeeId>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new EmployeeIdConverter());

        runtimeEntityType.AddProperty("CanEditAllCompanies", typeof(bool),
            propertyInfo: typeof(DomainEntities.ResourceAccess).GetProperty("CanEditAllCompanies", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(DomainEntities.ResourceAccess).GetField("<CanEditAllCompanies>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.PreferField);

        runtimeEntityType.AddProperty("CanEditAllStores", typeof(bool),
            propertyInfo: typeof(DomainEntities.ResourceAccess).GetProperty("CanEditAllStores", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(DomainEntities.ResourceAccess).GetField("<CanEditAllStores>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.PreferField);

        // Array columns need the structural comparer so change tracking compares elements. A fresh
        // array holding the same ids then counts as unchanged, and replacing an element in place
        // counts as a change.
        var cashboxIds = runtimeEntityType.AddProperty("CashboxIds", typeof(CashboxId[]),
            propertyInfo: typeof(DomainEntities.ResourceAccess).GetProperty("CashboxIds", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(DomainEntities.ResourceAccess).GetField("<CashboxIds>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new CashboxIdArrayConverter(),
            valueComparer: new ArrayStructuralComparer<CashboxId>());

        // CompanyId is a plain converted column here, unlike EmployeeId it is not part of any key
        // or relationship in this code.
        var companyId = runtimeEntityType.AddProperty("CompanyId", typeof(CompanyId),
            propertyInfo: typeof(DomainEntities.ResourceAccess).GetProperty("CompanyId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(DomainEntities.ResourceAccess).GetField("<CompanyId>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new CompanyIdConverter());

        var storeIds = runtimeEntityType.AddProperty("StoreIds", typeof(StoreId[]),
            propertyInfo: typeof(DomainEntities.ResourceAccess).GetProperty("StoreIds", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(DomainEntities.ResourceAccess).GetField("<StoreIds>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new StoreIdArrayConverter(),
            valueComparer: new ArrayStructuralComparer<StoreId>());

        // This service property is not a column; EF fills it with the lazy loader used by proxies
        // to load navigations such as Employee on first access. No backing field is given, so the
        // field argument is null.
        var lazyLoaderProperty = runtimeEntityType.AddServiceProperty("LazyLoader",
            typeof(IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            null,
            propertyAccessMode: PropertyAccessMode.PreferField);

        // A single-property key: each employee has at most one ResourceAccess row.
        var key = runtimeEntityType.AddKey(new[] { employeeId });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey ConfigureEmployeeForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Required plus unique makes this one-to-one: each ResourceAccess points to exactly one
        // Employee and no two share one. Cascade means deleting that Employee also deletes its
        // ResourceAccess row. The principal key lookup fails unless Employee already has a key on
        // EmployeeId.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("EmployeeId")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("EmployeeId")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            required: true,
            unique: true);

        // Dependent-side navigation; Field mode means EF always goes through the backing field,
        // never the property accessor.
        declaringEntityType.AddNavigation("Employee",
            runtimeForeignKey,
            onDependent: true,
            typeof(DomainEntities.Employee),
            typeof(DomainEntities.ResourceAccess).GetProperty("Employee", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(DomainEntities.ResourceAccess).GetField("<Employee>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            PropertyAccessMode.Field);

        // Inverse navigation on Employee over the same foreign key, so setting either side keeps
        // the relationship consistent.
        principalEntityType.AddNavigation("ResourceAccess",
            runtimeForeignKey,
            onDependent: false,
            typeof(DomainEntities.ResourceAccess),
            typeof(DomainEntities.Employee).GetProperty("ResourceAccess", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(DomainEntities.Employee).GetField("<ResourceAccess>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            PropertyAccessMode.Field);

        return runtimeForeignKey;
    }

    public static void ApplyResourceAccessAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // The null values leave function, schema, SQL query and view mappings unset, so the entity
        // maps only to the table named below, in the provider's default schema.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "res_acc");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
