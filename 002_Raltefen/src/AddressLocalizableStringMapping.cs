/*
 * Builds the part of an Entity Framework Core runtime model that stores a LocalizableString as an
 * owned one-to-one dependent of Address, reached through its _name property and keyed by a
 * StoreId. AddLocalizableStringEntity must run before AddForeignKeyNavigation. That method looks
 * up the "Id" property created here, and it also needs the Address type to already have an "Id"
 * property with a key on it. The returned foreign key makes Address the owner, so each string row
 * shares its owner's key, is deleted with it and is loaded with it.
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

internal class AddressLocalizableStringMapping
{
    public static RuntimeEntityType AddLocalizableStringEntity(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // The owner path inside the name lets this shared CLR type be registered several times in
        // one model without a clash. Snapshot tracking finds changes by comparing current values
        // against stored originals.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.ValueObjects.LocalizableString#Address._Name#LocalizableString",
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true,
            discriminatorProperty: null,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot,
            indexerPropertyInfo: null,
            propertyBag: false,
            discriminatorValue: null);

        // The application supplies the Id, which is never generated, and saving throws if it
        // changes after the row exists. StoreIdConverter turns it into a value the provider can
        // store.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(StoreId),
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            maxLength: null,
            unicode: null,
            precision: null,
            scale: null,
            providerClrType: null,
            valueGeneratorFactory: null,
            valueConverter: new StoreIdConverter());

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

        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // Id is both the primary key and the foreign key to Address, which ties each string row to
        // exactly one owner.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey AddForeignKeyNavigation(RuntimeEntityType localizableStringEntityType, RuntimeEntityType addressEntityType)
    {
        // Unique, required and requiredDependent together make the link one-to-one in both
        // directions. Cascade removes the string when its Address is deleted.
        var runtimeForeignKey = localizableStringEntityType.AddForeignKey(new[] { localizableStringEntityType.FindProperty("Id")! },
            addressEntityType.FindKey(new[] { addressEntityType.FindProperty("Id")! })!,
            addressEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // The navigation sits on the owner and is read and written through its backing field.
        // eagerLoaded means an Address query brings the string along without an explicit Include.
        addressEntityType.AddNavigation("_name", runtimeForeignKey, onDependent: false, typeof(LocalizableString), propertyInfo: typeof(Address).GetProperty("_name", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Address).GetField("<_name>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.Field, eagerLoaded: true);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Call this after the entity type is built. Only the view SQL annotation carries a value; the
    /// schema, table and view names are set to null.
    /// </summary>
    public static void AddEntityAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewDefinition", null);
        runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", StringLookup.a(11338));
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
