/*
 * Builds the Entity Framework Core runtime metadata for License as a type owned by Store.
 * CreateLicenseEntityType registers License with StoreId as its only key.
 * CreateLicenseStoreForeignKey ties StoreId to Store's Id key as a one-to-one, cascading ownership
 * link and adds the Store.License navigation. AddLicenseAnnotations maps the type to the
 * "Licenses" table. The foreign key method finds "StoreId" and Store's "Id" key by name, so both
 * entity types and Store's primary key must exist before it runs. Features are held in one column
 * through a converter paired with its own comparer.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

internal class LicenseEntityConfiguration
{
    /// <summary>
    /// sharedClrType is true, so License is registered as a shared-type entity under the name
    /// passed here, not by CLR type alone. Snapshot tracking compares each property with its value
    /// captured at load or attach time.
    /// </summary>
    public static RuntimeEntityType CreateLicenseEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.ValueObjects.License",
            typeof(License),
            baseEntityType,
            sharedClrType: true,
            discriminatorProperty: null,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot,
            indexerPropertyInfo: null,
            propertyBag: false,
            discriminatorValue: null);

        // StoreId has neither a property nor a field on License, so it is a shadow property that
        // exists only in EF's model and change tracker. StoreIdConverter maps the StoreId value
        // object to a provider value. afterSaveBehavior Throw makes SaveChanges throw if a saved
        // license is moved to another store.
        var storeId = runtimeEntityType.AddProperty(
            "StoreId",
            typeof(StoreId),
            propertyInfo: null,
            fieldInfo: null,
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            providerPropertyType: null,
            valueGeneratorFactory: null,
            valueConverter: new StoreIdConverter(),
            providerValueComparer: null,
            valueComparer: null,
            keyComparer: null,
            typeMapping: null);

        // Both timestamps are nullable, so a license can be stored before it has been activated or
        // deactivated.
        var activatedAt = runtimeEntityType.AddProperty(
            "ActivatedAt",
            typeof(DateTime?),
            propertyInfo: typeof(License).GetProperty("ActivatedAt", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(License).GetField("<ActivatedAt>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            providerPropertyType: null,
            valueGeneratorFactory: null,
            providerValueComparer: null,
            valueComparer: null,
            keyComparer: null,
            typeMapping: null);

        var deactivatedAt = runtimeEntityType.AddProperty(
            "DeactivatedAt",
            typeof(DateTime?),
            propertyInfo: typeof(License).GetProperty("DeactivatedAt", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(License).GetField("<DeactivatedAt>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            providerPropertyType: null,
            valueGeneratorFactory: null,
            providerValueComparer: null,
            valueComparer: null,
            keyComparer: null,
            typeMapping: null);

        // The property is named "_features" but is backed by the field "__features".
        // TariffFeatureCollectionConverter stores the whole collection as one column value.
        // TariffFeatureCollectionComparer decides when the collection counts as changed and how
        // its snapshot is taken. Snapshot tracking relies on that comparer to notice edits to the
        // collection.
        var _features = runtimeEntityType.AddProperty(
            "_features",
            typeof(IReadOnlyCollection<TariffFeature>),
            propertyInfo: typeof(License).GetProperty("_features", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(License).GetField("__features", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            providerPropertyType: null,
            valueGeneratorFactory: null,
            valueConverter: new TariffFeatureCollectionConverter(),
            providerValueComparer: null,
            valueComparer: new TariffFeatureCollectionComparer(),
            keyComparer: null,
            typeMapping: null);

        // ActivationCode is marked non-nullable in the model. Because #nullable is disabled, C#
        // does not flag a null assigned to it.
        var activationCode = runtimeEntityType.AddProperty(
            "ActivationCode",
            typeof(string),
            propertyInfo: typeof(License).GetProperty("ActivationCode", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(License).GetField("<ActivationCode>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            providerPropertyType: null,
            valueGeneratorFactory: null,
            providerValueComparer: null,
            valueComparer: null,
            keyComparer: null,
            typeMapping: null);

        // ValueGenerated.Never means the database does not fill UpdatedAt, so it changes only when
        // the code sets it.
        var updatedAt = runtimeEntityType.AddProperty(
            "UpdatedAt",
            typeof(DateTime?),
            propertyInfo: typeof(License).GetProperty("UpdatedAt", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(License).GetField("<UpdatedAt>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            providerPropertyType: null,
            valueGeneratorFactory: null,
            providerValueComparer: null,
            valueComparer: null,
            keyComparer: null,
            typeMapping: null);

        // LicenseStatus has no converter, so it uses EF Core's default enum mapping. Renumbering
        // its members would change how stored rows are read back.
        var status = runtimeEntityType.AddProperty(
            "Status",
            typeof(LicenseStatus),
            propertyInfo: typeof(License).GetProperty("Status", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(License).GetField("<Status>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            providerPropertyType: null,
            valueGeneratorFactory: null,
            providerValueComparer: null,
            valueComparer: null,
            keyComparer: null,
            typeMapping: null);

        // EF Core uses this IProxyLazyLoader service property to supply a lazy loader to proxy
        // instances. It has no field and no column.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: null,
            PropertyAccessMode.PreferField);

        // With StoreId as the only key column, each store can have at most one License row, which
        // matches the unique foreign key below.
        var key = runtimeEntityType.AddKey(
            new[] { storeId });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    /// <summary>
    /// This needs License created with its StoreId property and Store with a key on "Id". FindKey
    /// looks up that key by property and returns null if Store has no such key.
    /// </summary>
    public static RuntimeForeignKey CreateLicenseStoreForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Cascade deletes the license row along with its store. unique makes the link one-to-one.
        // required means every License must point at an existing Store. requiredDependent false
        // lets a Store exist without a License. ownership marks License as owned by Store, so a
        // License is tracked and saved through its owning Store.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("StoreId") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: false,
            ownership: true);

        // The navigation is placed on Store (onDependent false), and License has no navigation
        // back. PropertyAccessMode.Field means EF always uses the backing field. With eagerLoaded
        // true, a Store's License is loaded with every Store query without an explicit Include.
        principalEntityType.AddNavigation("License",
            runtimeForeignKey,
            onDependent: false,
            clrType: typeof(License),
            propertyInfo: typeof(Store).GetProperty("License", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Store).GetField("<License>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Null schema, view, function and SQL query annotations leave "Licenses" in the provider's
    /// default schema as the only store object.
    /// </summary>
    public static void AddLicenseAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "Licenses");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
