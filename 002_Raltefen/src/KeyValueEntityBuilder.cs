/*
 * Builds the EF Core runtime metadata for InternalKeyValue, a flat entity with a store-generated
 * long key, two required string columns and a lazy-loader service property.
 * CreateKeyValueEntityType must run before AddKeyValueAnnotations, which decorates the type it
 * returned. Unlike the counter and price types, it has no index, foreign key or discriminator.
 */
using System.Reflection;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;

internal class KeyValueEntityBuilder
{
    /// <summary>
    /// With the default null base and no discriminator, the type stands as its own root with its
    /// own table mapping and key.
    /// </summary>
    public static RuntimeEntityType CreateKeyValueEntityType(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        var entityType = model.AddEntityType(
            StringLookup.a(50789),
            typeof(InternalKeyValue),
            baseEntityType,
            sharedClrType: false,
            discriminatorProperty: null,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot,
            indexerPropertyInfo: null,
            propertyBag: false,
            discriminatorValue: null);

        // ValueGenerated.OnAdd lets the store assign Id on insert; AfterSaveBehavior.Throw makes
        // EF throw if code changes it once saved. PreferField routes reads and writes through the
        // non-public field found by reflection.
        var id = entityType.AddProperty(
            StringLookup.a(50720),
            typeof(long),
            propertyInfo: typeof(InternalKeyValue).GetProperty(StringLookup.a(50720), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(InternalKeyValue).GetField(StringLookup.a(50751), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.OnAdd,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Throw);

        // Both string columns are non-nullable, never generated and saveable after insert, so
        // callers must set them before saving and may update them later.
        entityType.AddProperty(
            StringLookup.a(50891),
            typeof(string),
            propertyInfo: typeof(InternalKeyValue).GetProperty(StringLookup.a(50891), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(InternalKeyValue).GetField(StringLookup.a(50887), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save);

        entityType.AddProperty(
            StringLookup.a(50896),
            typeof(string),
            propertyInfo: typeof(InternalKeyValue).GetProperty(StringLookup.a(50896), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(InternalKeyValue).GetField(StringLookup.a(50922), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save);

        // Injection point for IProxyLazyLoader; it maps no column.
        entityType.AddServiceProperty(
            StringLookup.a(50933),
            typeof(IProxyLazyLoader).GetProperty(StringLookup.a(50933), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            null,
            PropertyAccessMode.PreferField);

        // The primary key is just the id property, and the key object must exist on the type
        // before SetPrimaryKey can select it.
        var key = entityType.AddKey(new[] { id });
        entityType.SetPrimaryKey(key);

        return entityType;
    }

    /// <summary>
    /// Adds six annotations to the finished type; only the fourth carries a value.
    /// </summary>
    public static void AddKeyValueAnnotations(RuntimeEntityType entityType)
    {
        entityType.AddAnnotation(StringLookup.a(50824), null);
        entityType.AddAnnotation(StringLookup.a(51045), null);
        entityType.AddAnnotation(StringLookup.a(51059), null);
        entityType.AddAnnotation(StringLookup.a(50975), StringLookup.a(50984));
        entityType.AddAnnotation(StringLookup.a(51001), null);
        entityType.AddAnnotation(StringLookup.a(51141), null);
    }
}
