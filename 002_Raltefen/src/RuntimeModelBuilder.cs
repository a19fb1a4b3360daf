/*
 * Builds three Entity Framework Core runtime entity types that all reuse the LocalizableString
 * class, each under its own name so the model can tell them apart. For each type, one method adds
 * the type with a converted id key, the Culture and Value columns and a lazy-loader service
 * property. A second method links that type as an owned one-to-one dependent of a principal type.
 * A third method sets its table-mapping annotations. The entity-type method must run before the
 * foreign-key method, because the foreign-key method finds the key properties by name on both
 * sides.
 */
using System.Reflection;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Raltefen.Connector.Infrastructure;
#pragma warning disable 219, 612, 618
#nullable disable

/// <summary>
/// Maps a LocalizableString that belongs to a NomenclatureLowered principal and is keyed by
/// NomenclatureId.
/// </summary>
internal class NomenclatureEntityConfiguration
{
    public static RuntimeEntityType CreateNomenclatureEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // sharedClrType is true because LocalizableString backs three entity types in this file,
        // so EF tells them apart by the name given here. Snapshot tracking finds changes by
        // comparing against a copy of the original values.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Infrastructure.Internal.Entities.NomenclatureLowered",
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true,
            discriminatorProperty: null,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot,
            indexerPropertyInfo: null,
            propertyBag: false,
            discriminatorValue: null);

        // No CLR property or field is passed, so NomenclatureId is a shadow property kept by EF
        // rather than on the LocalizableString object. The converter maps the NomenclatureId value
        // object to a store value, and Throw makes any change to it after saving fail.
        var nomenclatureId = runtimeEntityType.AddProperty(
            "NomenclatureId",
            typeof(NomenclatureId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new NomenclatureIdConverter());
        // Culture and Value are read and written through the backing fields named here. Renaming
        // either property, or giving it an explicit field, makes these reflection lookups miss.
        runtimeEntityType.AddProperty(
            "Culture",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("Culture", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("<Culture>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);
        runtimeEntityType.AddProperty(
            "Value",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("Value", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("<Value>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);
        // LazyLoader is taken from IProxyLazyLoader so EF can inject a loader into proxy
        // instances; it is a service, not a column.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);

        // The same property later serves as the foreign key, so an owned row shares its owner's
        // id. For example, a nomenclature with NomenclatureId 7 owns the string whose key is also
        // 7.
        var key = runtimeEntityType.AddKey(
            new[] { nomenclatureId });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    /// <summary>
    /// Both types must already have a NomenclatureId property, and the principal must have a key on
    /// it; FindKey is looked up from that property.
    /// </summary>
    public static RuntimeForeignKey CreateNomenclatureForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // With ownership, unique and required all true, this is a one-to-one owned link. The
        // string cannot exist without its principal, and deleting the principal cascades to it.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("NomenclatureId") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("NomenclatureId") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // The navigation sits on the principal (onDependent is false) and is read through the
        // NomenclatureLowered.Nomenclature backing field only. Because it is eager loaded, queries
        // for the principal bring the string back without an explicit Include.
        principalEntityType.AddNavigation("Nomenclature",
            runtimeForeignKey,
            onDependent: false,
            typeof(LocalizableString),
            propertyInfo: typeof(NomenclatureLowered).GetProperty("Nomenclature", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(NomenclatureLowered).GetField("<Nomenclature>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void AddNomenclatureAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Null function, schema, SQL query and view annotations leave the type mapped only to a
        // table in the default schema.
        runtimeEntityType.AddAnnotation("RelationalModel:FunctionName", null);
        runtimeEntityType.AddAnnotation("RelationalModel:Schema", null);
        runtimeEntityType.AddAnnotation("RelationalModel:SqlQuery", null);
        // The table is named after the entity, as NomenclatureLoweredConfiguration maps it; it must
        // match the store's schema.
        runtimeEntityType.AddAnnotation("RelationalModel:TableName", "NomenclatureLowered");
        runtimeEntityType.AddAnnotation("RelationalModel:ViewName", null);
        runtimeEntityType.AddAnnotation("RelationalModel:ViewSchema", null);
    }
}

/// <summary>
/// Follows the same pattern as the nomenclature mapping, except that the key is a BankId named Id
/// and the owner class is Bank.
/// </summary>
internal class BankEntityConfiguration
{
    public static RuntimeEntityType CreateBankEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Infrastructure.Internal.Entities.Bank",
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true,
            discriminatorProperty: null,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot,
            indexerPropertyInfo: null,
            propertyBag: false,
            discriminatorValue: null);

        // Id is a shadow key converted by BankIdConverter. It is both this type's primary key and
        // its foreign key to the principal.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(BankId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new BankIdConverter());
        runtimeEntityType.AddProperty(
            "Culture",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("Culture", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("<Culture>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);
        runtimeEntityType.AddProperty(
            "Value",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("Value", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("<Value>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);

        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey CreateBankForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Both sides are matched on a property named "Id", so the principal must be keyed on its
        // own Id property for FindKey to succeed.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Id") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // The owner's Bank property is read through its backing field. The target is
        // LocalizableString because the owned type has no class of its own.
        principalEntityType.AddNavigation("Bank",
            runtimeForeignKey,
            onDependent: false,
            typeof(LocalizableString),
            propertyInfo: typeof(Bank).GetProperty("Bank", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Bank).GetField("<Bank>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Only the table name varies between the three annotation methods; the other annotations are
    /// null here as well.
    /// </summary>
    public static void AddBankAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("RelationalModel:FunctionName", null);
        runtimeEntityType.AddAnnotation("RelationalModel:Schema", null);
        runtimeEntityType.AddAnnotation("RelationalModel:SqlQuery", null);
        // The owned bank strings are stored in the Banks table, which must exist in the store
        // under this name.
        runtimeEntityType.AddAnnotation("RelationalModel:TableName", "Banks");
        runtimeEntityType.AddAnnotation("RelationalModel:ViewName", null);
        runtimeEntityType.AddAnnotation("RelationalModel:ViewSchema", null);
    }
}

/// <summary>
/// Follows the same pattern again, with a CashboxId key named Id and Cashbox as the owner class.
/// </summary>
internal class CashboxEntityConfiguration
{
    public static RuntimeEntityType CreateCashboxEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Infrastructure.Internal.Entities.Cashbox",
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true,
            discriminatorProperty: null,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot,
            indexerPropertyInfo: null,
            propertyBag: false,
            discriminatorValue: null);

        // CashboxIdConverter turns the CashboxId value object into its store value. As with the
        // other keys, the value cannot change once saved.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(CashboxId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new CashboxIdConverter());
        runtimeEntityType.AddProperty(
            "Culture",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("Culture", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("<Culture>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);
        runtimeEntityType.AddProperty(
            "Value",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("Value", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("<Value>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);

        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey CreateCashboxForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // The principal's key is looked up by the name "Id" as well. Deleting a cashbox cascades
        // to its owned string, and the link is unique and required on both sides.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Id") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // The Cashbox navigation uses field access and eager loading, so a loaded cashbox always
        // carries its localized string.
        principalEntityType.AddNavigation("Cashbox",
            runtimeForeignKey,
            onDependent: false,
            typeof(LocalizableString),
            propertyInfo: typeof(Cashbox).GetProperty("Cashbox", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Cashbox).GetField("<Cashbox>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void AddCashboxAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("RelationalModel:FunctionName", null);
        runtimeEntityType.AddAnnotation("RelationalModel:Schema", null);
        runtimeEntityType.AddAnnotation("RelationalModel:SqlQuery", null);
        // The owned cashbox strings are mapped to the Cashboxes table.
        runtimeEntityType.AddAnnotation("RelationalModel:TableName", "Cashboxes");
        runtimeEntityType.AddAnnotation("RelationalModel:ViewName", null);
        runtimeEntityType.AddAnnotation("RelationalModel:ViewSchema", null);
    }
}
