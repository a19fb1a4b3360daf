/*
 * Registers the Cashbox entity type in an EF Core runtime model and wires its two required
 * references. CreateCashboxEntity adds the Id key, the nullable LastComReset, the shadow
 * foreign-key values CompanyId and StoreId, a lazy-loader service property, the primary key and
 * one index per foreign key. The two foreign-key methods look those properties up by name, so they
 * must run after CreateCashboxEntity and after each principal type has its Id key.
 * AddCashboxAnnotations then maps the type to the Cashbox table.
 */
using System.Collections.Generic;
using Raltefen.Connector.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

internal class CashboxModelBuilder
{
    /// <summary>
    /// Returns the new entity type so the caller can pass it to the foreign-key and annotation
    /// methods; every property must exist before the key and indexes that list it are built below.
    /// </summary>
    public static RuntimeEntityType CreateCashboxEntity(RuntimeModel model, RuntimeEntityType? runtimeEntitySupertype = null)
    {
        // A null supertype leaves Cashbox without a base entity type in the model.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.Cashbox",
            typeof(Cashbox),
            runtimeEntitySupertype);

        // Id is bound to the public Id property and the private _id field; with PreferField, EF
        // reads and writes _id directly. AfterSave Throw makes EF reject a changed key once the
        // row is saved. CashboxIdConverter maps the CashboxId value object to a column value.
        var id = runtimeEntityType.AddProperty(
            nameof(Cashbox.Id),
            typeof(Raltefen.Connector.Domain.ValueObjects.Ids.CashboxId),
            typeof(Cashbox).GetProperty(nameof(Cashbox.Id), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            typeof(Cashbox).GetField("_id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new CashboxIdConverter());

        // The field is the auto-property's backing field, found by its fixed name. Renaming
        // LastComReset or giving it an explicit body changes that name, and the lookup then
        // returns null despite the null-forgiving operator.
        runtimeEntityType.AddProperty(
            "LastComReset",
            typeof(global::System.Nullable<global::System.DateTime>),
            typeof(Cashbox).GetProperty(nameof(Cashbox.LastComReset), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            typeof(Cashbox).GetField("<LastComReset>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never);

        // No CLR property or field is passed, so CompanyId is a shadow property whose value lives
        // only in EF's change tracker. Unlike Id, AfterSave Save lets the value change after the
        // row exists.
        var companyId = runtimeEntityType.AddProperty(
            "CompanyId",
            typeof(Raltefen.Connector.Domain.ValueObjects.Ids.CompanyId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            valueConverter: new CompanyIdConverter());

        // StoreId works like CompanyId: a shadow value with its own converter that may be updated
        // after save.
        var storeId = runtimeEntityType.AddProperty(
            "StoreId",
            typeof(Raltefen.Connector.Domain.ValueObjects.Ids.StoreId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            valueConverter: new StoreIdConverter());

        // Gives EF a slot on the entity for the lazy loader used by the proxies package; it maps
        // to no column.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.PreferField);

        // The key holds only the id property added above, so each Cashbox is identified by its
        // CashboxId alone.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        // One single-column index per foreign-key property, for CompanyId here and StoreId next.
        var index = runtimeEntityType.AddIndex(
            new[] { companyId });

        var index0 = runtimeEntityType.AddIndex(
            new[] { storeId });

        return runtimeEntityType;
    }

    /// <summary>
    /// Looks up CompanyId by name and the principal's key on its Id property; if either lookup
    /// finds nothing, null is passed despite the null-forgiving operator. ClientNoAction means EF
    /// neither deletes nor clears tracked cashboxes when their company is deleted.
    /// </summary>
    public static RuntimeForeignKey CreateCashboxCompanyForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("CompanyId")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.ClientNoAction,
            required: true,
            ownership: false);

        // Only Cashbox gets a navigation here; no collection is added on Company. Field access
        // writes the Company backing field directly.
        declaringEntityType.AddNavigation("Company",
            runtimeForeignKey,
            onDependent: true,
            typeof(Company),
            typeof(Cashbox).GetProperty("Company", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            typeof(Cashbox).GetField("<Company>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.Field);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Built like the company key, but the relationship is also navigable from the Store side.
    /// </summary>
    public static RuntimeForeignKey CreateCashboxStoreForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("StoreId")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.ClientNoAction,
            required: true,
            ownership: false);

        declaringEntityType.AddNavigation("Store",
            runtimeForeignKey,
            onDependent: true,
            typeof(Store),
            typeof(Cashbox).GetProperty("Store", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            typeof(Cashbox).GetField("<Store>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.Field);

        // The inverse collection is a non-public Store property, hence the NonPublic lookup, and
        // EF fills the _cashboxes field directly.
        principalEntityType.AddNavigation("Cashboxes",
            runtimeForeignKey,
            onDependent: false,
            typeof(IReadOnlyCollection<Cashbox>),
            typeof(Store).GetProperty("Cashboxes", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            typeof(Store).GetField("_cashboxes", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.Field);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Three annotations keyed by StringLookup.a results are added with null values before the
    /// relational mappings.
    /// </summary>
    public static void AddCashboxAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation(StringLookup.a(980), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(1020), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(906), null);
        // Null view name and schema leave the type mapped to the Cashbox table and not to a view.
        runtimeEntityType.AddAnnotation("Relational:TableName", "Cashbox");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
