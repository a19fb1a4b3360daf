/*
 * Registers CashboxSettings as an owned, one-to-one part of Cashbox in the EF Core runtime model.
 * The entity has a shadow Id, four bool columns with explicit names and a lazy-loader service
 * property. CreateCashboxSettingsForeignKey ties the shadow Id to Cashbox's Id, which must already
 * be a key on the principal type. Because the annotations give it the same Cashbox table, each
 * settings row shares its cashbox's row and key value.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

internal class CashboxSettingsModelBuilder
{
    /// <summary>
    /// Returns the type so the caller can add the ownership key and annotations afterwards.
    /// </summary>
    public static RuntimeEntityType CreateCashboxSettingsEntity(RuntimeModel model, RuntimeEntityType? runtimeEntitySupertype = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.ValueObjects.CashboxSettings",
            typeof(CashboxSettings),
            runtimeEntitySupertype);

        // Id is a shadow property whose value lives only in EF's change tracker. It is both this
        // type's primary key and the foreign key to Cashbox, so a key change after save throws, as
        // it does on Cashbox.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(Raltefen.Connector.Domain.ValueObjects.Ids.CashboxId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new CashboxIdConverter());

        // Each bool setting is bound to its auto-property backing field. Renaming a property
        // changes that field name, and the lookup then returns null.
        var deactivateBoxTimer = runtimeEntityType.AddProperty(
            "DeactivateBoxTimer",
            typeof(bool),
            typeof(CashboxSettings).GetProperty(nameof(CashboxSettings.DeactivateBoxTimer), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            typeof(CashboxSettings).GetField("<DeactivateBoxTimer>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never);
        // The column name is set explicitly on each setting; all four columns land in the shared
        // Cashbox table.
        deactivateBoxTimer.AddAnnotation("Relational:ColumnName", "DeactivateBoxTimer");

        var deactivateComRelease = runtimeEntityType.AddProperty(
            "DeactivateComRelease",
            typeof(bool),
            typeof(CashboxSettings).GetProperty(nameof(CashboxSettings.DeactivateComRelease), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            typeof(CashboxSettings).GetField("<DeactivateComRelease>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never);
        deactivateComRelease.AddAnnotation("Relational:ColumnName", "DeactivateComRelease");

        var disableComAutoConfiguration = runtimeEntityType.AddProperty(
            "DisableComAutoConfiguration",
            typeof(bool),
            typeof(CashboxSettings).GetProperty(nameof(CashboxSettings.DisableComAutoConfiguration), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            typeof(CashboxSettings).GetField("<DisableComAutoConfiguration>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never);
        disableComAutoConfiguration.AddAnnotation("Relational:ColumnName", "DisableComAutoConfiguration");

        // The property name, its getter lookup and its field lookup all come from StringLookup.a;
        // the property name and the getter use the same index, so those two always agree.
        var lastSetting = runtimeEntityType.AddProperty(
            StringLookup.a(7646),
            typeof(bool),
            typeof(CashboxSettings).GetProperty(StringLookup.a(7646), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            typeof(CashboxSettings).GetField(StringLookup.a(7637), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never);
        // The column name comes from a third StringLookup.a index, separate from the property and
        // field names.
        lastSetting.AddAnnotation("Relational:ColumnName", StringLookup.a(7673));

        // Same lazy-loader slot as on Cashbox; it maps to no column.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.PreferField);

        // The key reuses the shadow Id, which the ownership relationship also uses as its foreign
        // key.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    /// <summary>
    /// Call after both entity types exist and after Cashbox has its Id key, which FindKey looks up
    /// by property. Unique, required and requiredDependent make it strictly one-to-one: every
    /// Cashbox has exactly one settings object and the reverse. Ownership with Cascade deletes the
    /// settings together with their cashbox.
    /// </summary>
    public static RuntimeForeignKey CreateCashboxSettingsForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Id")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // Only Cashbox gets a navigation. FieldDuringConstruction makes EF write the Settings
        // backing field when it builds the entity and use the property afterwards; eagerLoaded
        // loads the settings with every Cashbox query.
        principalEntityType.AddNavigation("Settings",
            runtimeForeignKey,
            onDependent: false,
            typeof(CashboxSettings),
            typeof(Raltefen.Connector.Domain.Entities.Cashbox).GetProperty("Settings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            typeof(Raltefen.Connector.Domain.Entities.Cashbox).GetField("<Settings>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Three annotations keyed by StringLookup.a results are added with null values before the
    /// relational mappings.
    /// </summary>
    public static void AddCashboxSettingsAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation(StringLookup.a(7601), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(7769), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(7783), null);
        // Same table name as Cashbox, so both types share one table, with rows matched by Id.
        runtimeEntityType.AddAnnotation("Relational:TableName", "Cashbox");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
