/*
 * Adds to an Entity Framework Core runtime model an owned LocalizableString that hangs off Role
 * through its Name property and is keyed by a RoleId. AddLocalizableStringEntity has to come
 * first, because AddForeignKeyNavigation finds the "Id" property made there. That method also
 * expects the Role type to already have an "Id" property with a key on it. Ownership with cascade
 * delete and eager loading means the string always travels with its Role, is stored under the same
 * key and disappears when the Role is deleted.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

#pragma warning disable 219, 612, 618

internal class RoleLocalizableStringMapping
{
    public static RuntimeEntityType AddLocalizableStringEntity(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // sharedClrType: true allows LocalizableString to appear under several names in one model.
        // This name must stay distinct from the other registrations of the type.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.ValueObjects.LocalizableString#LocalizableString",
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true,
            discriminatorProperty: null,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot,
            indexerPropertyInfo: null,
            propertyBag: false,
            discriminatorValue: null);

        // The key type is RoleId, converted by RoleIdConverter. The application never generates
        // it, and changing it after saving makes the save throw.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(RoleId),
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            maxLength: null,
            unicode: null,
            precision: null,
            scale: null,
            providerClrType: null,
            valueGeneratorFactory: null,
            valueConverter: new RoleIdConverter());

        runtimeEntityType.AddProperty(
            "Ro",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("Ro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("<Ro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        runtimeEntityType.AddProperty(
            "mL",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("mL", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // The lazy loader is injected as a service property, not stored as a column, so proxy
        // instances of this type can load related data on demand.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // A primary key on Id alone, reused as the foreign key, gives each Role at most one string
        // row.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey AddForeignKeyNavigation(RuntimeEntityType localizableStringEntityType, RuntimeEntityType roleEntityType)
    {
        // ownership: true makes this row part of the Role aggregate. required and
        // requiredDependent mean neither side may exist without the other.
        var runtimeForeignKey = localizableStringEntityType.AddForeignKey(new[] { localizableStringEntityType.FindProperty("Id")! },
            roleEntityType.FindKey(new[] { roleEntityType.FindProperty("Id")! })!,
            roleEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // Field access mode bypasses the Name property's setter when materializing. eagerLoaded
        // pulls the string in on every Role query.
        roleEntityType.AddNavigation("Name", runtimeForeignKey, onDependent: false, typeof(LocalizableString), propertyInfo: typeof(Role).GetProperty("Name", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Role).GetField("<Name>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.Field, eagerLoaded: true);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Only ViewDefinitionSql receives a value; the other relational names are registered as null.
    /// </summary>
    public static void AddEntityAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewDefinition", null);
        runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", StringLookup.a(4852));
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
