/*
 * Builds the compiled Entity Framework Core metadata for the LocalizableString owned by a
 * Warehouse as its Name. The create method adds a shared-type entity named after Warehouse and
 * keyed by a WarehouseId shadow column. The foreign-key method joins that column to the owner's
 * key as a one-to-one, cascade-deleted ownership and defines the eager navigation on the owner.
 * The annotation method adds annotations afterwards.
 */
using Raltefen.Connector.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore.Metadata;
using System.Reflection;

internal class WarehouseLocalizableStringConfiguration
{
    public static RuntimeEntityType CreateWarehouseLocalizableStringEntity(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // The name is derived from the owner type: if Warehouse's full name is N, the entity type
        // is named N.Name#LocalizableString, which keeps it distinct from other LocalizableString
        // types sharing the CLR class.
        var runtimeEntityType = model.AddEntityType(
            typeof(Warehouse).FullName + ".Name#LocalizableString",
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true);

        // A shadow property with no CLR member; WarehouseIdConverter translates WarehouseId to the
        // column value, and Throw rejects edits after the row is saved.
        var entityRuntimeTypeId = runtimeEntityType.AddProperty(
            "EntityRuntimeTypeId",
            typeof(WarehouseId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new WarehouseIdConverter());
        // Each string property binds an auto-property's generated backing field, and PreferField
        // makes EF Core go through that field instead of the property.
        runtimeEntityType.AddProperty(
            "Description",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("Description", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("<Description>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);
        runtimeEntityType.AddProperty(
            "LanguageCode",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("LanguageCode", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("<LanguageCode>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);
        // Service property that the proxy lazy-loading infrastructure fills in; no column backs
        // it.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);

        // The key is the owner-id only, so each Warehouse has at most one owned Name row.
        var key = runtimeEntityType.AddKey(
            new[] { entityRuntimeTypeId });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    /// <summary>
    /// Both types must already define EntityRuntimeTypeId and their keys, since they are looked up
    /// by name here.
    /// </summary>
    public static RuntimeForeignKey ConfigureWarehouseForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType baseEntityType)
    {
        // ownership with unique gives a one-to-one owned relation; deleting the Warehouse cascades
        // to this row, and required plus requiredDependent demand both ends exist.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(
            new[] { declaringEntityType.FindProperty("EntityRuntimeTypeId") },
            baseEntityType.FindKey(new[] { baseEntityType.FindProperty("EntityRuntimeTypeId") }),
            baseEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);
        // Added to the owner, not the dependent (false); Field mode writes through the Name
        // backing field, and eagerLoaded includes the value in every Warehouse query.
        baseEntityType.AddNavigation("Name",
            runtimeForeignKey,
            false,
            typeof(LocalizableString),
            typeof(Warehouse).GetProperty("Name", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            typeof(Warehouse).GetField("<Name>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.Field,
            eagerLoaded: true);
        return runtimeForeignKey;
    }

    /// <summary>
    /// One annotation gets a looked-up string value; the other five are added with null.
    /// </summary>
    public static void AddWarehouseAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation(StringLookup.a(10462), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(10470), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(10484), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(10368), StringLookup.a(10413));
        runtimeEntityType.AddAnnotation(StringLookup.a(10403), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(10575), null);
    }
}
