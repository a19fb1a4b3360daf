/*
 * Builds the Entity Framework Core runtime metadata for the KnownPrinter entity and maps it to the
 * KnownPrinters table. AddPrinterEntityType registers the entity type in the given model, adds its
 * six mapped properties and a lazy-loader service property, and makes Id the primary key.
 * AddPrinterAnnotations then takes the entity type that call returned and attaches the relational
 * table mapping. The annotations need that entity type, so the two methods must run in this order.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Raltefen.Connector.Domain.ValueObjects;

#pragma warning disable 219, 612, 618
#nullable disable

internal class PrinterEntityConfiguration
{
    /// <summary>
    /// The entity is registered under its full CLR type name. sharedClrType and propertyBag are
    /// false, so this is an ordinary one-class entity rather than a shared-type or dictionary
    /// entity. baseEntityType defaults to null, which gives the entity no base type.
    /// </summary>
    public static RuntimeEntityType AddPrinterEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.KnownPrinter",
            typeof(global::Raltefen.Connector.Domain.Entities.KnownPrinter),
            baseEntityType,
            sharedClrType: false,
            indexerPropertyInfo: null,
            propertyBag: false);

        // Id is kept in a local variable because the key below is built from it. With
        // afterSaveBehavior Throw, changing Id on a saved entity makes SaveChanges throw. With
        // ValueGenerated.Never, the application must assign the Guid itself.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(Guid),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.Entities.KnownPrinter).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.Entities.KnownPrinter).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferFieldDuringConstruction,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueGenerated: ValueGenerated.Never);
        // This and the following properties use Save, so a changed value is written on update.
        runtimeEntityType.AddProperty(
            "IsDefault",
            typeof(bool),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.Entities.KnownPrinter).GetProperty("IsDefault", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.Entities.KnownPrinter).GetField("<IsDefault>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferFieldDuringConstruction,
            afterSaveBehavior: PropertySaveBehavior.Save,
            valueGenerated: ValueGenerated.Never);
        runtimeEntityType.AddProperty(
            "Name",
            typeof(string),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.Entities.KnownPrinter).GetProperty("Name", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.Entities.KnownPrinter).GetField("<Name>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferFieldDuringConstruction,
            afterSaveBehavior: PropertySaveBehavior.Save,
            valueGenerated: ValueGenerated.Never);
        // Both enum properties declare no converter here, so they are stored as the provider maps
        // enums by default.
        runtimeEntityType.AddProperty(
            "Type",
            typeof(global::Raltefen.Connector.Domain.Enums.PrinterType),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.Entities.KnownPrinter).GetProperty("Type", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.Entities.KnownPrinter).GetField("<Type>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferFieldDuringConstruction,
            afterSaveBehavior: PropertySaveBehavior.Save,
            valueGenerated: ValueGenerated.Never);
        runtimeEntityType.AddProperty(
            "QRCodeSize",
            typeof(global::Raltefen.Connector.Domain.Enums.QRSize),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.Entities.KnownPrinter).GetProperty("QRCodeSize", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.Entities.KnownPrinter).GetField("<QRCodeSize>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferFieldDuringConstruction,
            afterSaveBehavior: PropertySaveBehavior.Save,
            valueGenerated: ValueGenerated.Never);
        // This property does not use an auto-property backing field; it binds to the explicit
        // field _specificSettings. PrinterSettingsConverter converts the PrinterSpecificSettings
        // value object to and from a single column value for storage.
        runtimeEntityType.AddProperty(
            "SpecificSettings",
            typeof(global::Raltefen.Connector.Domain.ValueObjects.PrinterSpecificSettings),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.Entities.KnownPrinter).GetProperty("SpecificSettings", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.Entities.KnownPrinter).GetField("_specificSettings", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferFieldDuringConstruction,
            afterSaveBehavior: PropertySaveBehavior.Save,
            valueGenerated: ValueGenerated.Never,
            valueConverter: new PrinterSettingsConverter());
        // A service property is not a column; EF injects its lazy loader into it. Its property
        // info is read from the IProxyLazyLoader interface rather than from KnownPrinter.
        // fieldInfo is null, so the value is set through that property.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            propertyInfo: typeof(global::Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: null,
            propertyAccessMode: PropertyAccessMode.PreferFieldDuringConstruction);

        // The key contains only Id, and SetPrimaryKey promotes it to the primary key that EF uses
        // for identity tracking.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static void AddPrinterAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // The null annotations mean no function, SQL query or view mapping, and no explicit
        // schema. Only TableName carries a value, which maps the entity to KnownPrinters in the
        // default schema.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "KnownPrinters");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
