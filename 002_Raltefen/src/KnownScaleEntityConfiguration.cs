/*
 * Builds the Entity Framework Core runtime metadata for KnownScale. CreateKnownScaleEntityType
 * registers the entity type on a RuntimeModel, adds the Id, Model, Name, ScaleType and
 * SpecificSettings properties and a lazy-loader service property, and makes Id the primary key.
 * AddKnownScaleAnnotations takes the RuntimeEntityType that the first method returns and maps it
 * to the "KnownScale" table. The second method therefore needs that instance, so it runs after the
 * type is created. Each mapped property names its auto-property backing field with PreferField, so
 * EF reads and writes those fields directly where it can instead of going through the property
 * accessors.
 */
using System;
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

internal class KnownScaleEntityConfiguration
{
    /// <summary>
    /// With baseEntityType left null, KnownScale has no base type. sharedClrType is false, so the
    /// KnownScale CLR type maps to this one entity type only. Snapshot change tracking finds edits
    /// by comparing current values against values captured when an entity is attached or loaded.
    /// </summary>
    public static RuntimeEntityType CreateKnownScaleEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.KnownScale",
            typeof(KnownScale),
            baseEntityType,
            sharedClrType: false,
            discriminatorProperty: null,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot,
            indexerPropertyInfo: null,
            propertyBag: false,
            discriminatorValue: null);

        // ValueGenerated.Never means neither EF nor the database assigns the Guid, so the code
        // must set Id before insert. With afterSaveBehavior Throw, changing Id on a saved entity
        // makes SaveChanges throw rather than issue an update.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(Guid),
            propertyInfo: typeof(KnownScale).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(KnownScale).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            providerPropertyType: null,
            valueGeneratorFactory: null,
            providerValueComparer: null,
            valueComparer: null,
            keyComparer: null,
            typeMapping: null);

        // Model and ScaleType are enums with no converter given, so they are stored through
        // EF Core's default enum mapping. Renumbering enum members would change how stored rows
        // are read back.
        var model_ = runtimeEntityType.AddProperty(
            "Model",
            typeof(ScaleModel),
            propertyInfo: typeof(KnownScale).GetProperty("Model", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(KnownScale).GetField("<Model>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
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

        // Name is marked non-nullable in the model. With #nullable disable in this file, C# gives
        // no warning when a null value is passed here.
        var name = runtimeEntityType.AddProperty(
            "Name",
            typeof(string),
            propertyInfo: typeof(KnownScale).GetProperty("Name", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(KnownScale).GetField("<Name>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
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

        // The variable is named connectionType, but it maps the "ScaleType" property, whose type
        // is ScaleConnectionType.
        var connectionType = runtimeEntityType.AddProperty(
            "ScaleType",
            typeof(ScaleConnectionType),
            propertyInfo: typeof(KnownScale).GetProperty("ScaleType", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(KnownScale).GetField("<ScaleType>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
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

        // ScaleSpecificSettingsConverter turns the settings object into a provider value and back
        // on every save and load. No value comparer is given, so change detection uses EF Core's
        // default comparison for ScaleSpecificSettings.
        var scaleSpecificSettings = runtimeEntityType.AddProperty(
            "SpecificSettings",
            typeof(ScaleSpecificSettings),
            propertyInfo: typeof(KnownScale).GetProperty("SpecificSettings", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(KnownScale).GetField("<SpecificSettings>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            providerPropertyType: null,
            valueGeneratorFactory: null,
            valueConverter: new ScaleSpecificSettingsConverter(),
            providerValueComparer: null,
            valueComparer: null,
            keyComparer: null,
            typeMapping: null);

        // EF Core injects a lazy loader through the LazyLoader property of IProxyLazyLoader. It
        // has no backing field of its own and no column.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: null,
            PropertyAccessMode.PreferField);

        // The key consists of Id alone, so no two KnownScale rows may share a Guid.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    /// <summary>
    /// Setting the schema, view, function and SQL query annotations to null states that none of
    /// them is used. Reads and writes then go only to the "KnownScale" table, under the provider's
    /// default schema.
    /// </summary>
    public static void AddKnownScaleAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "KnownScale");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
