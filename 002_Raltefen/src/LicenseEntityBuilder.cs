/*
 * Registers the License value object with an EF Core runtime model as an owned type of Cashbox,
 * stored in its own Licenses table. AddLicenseEntityType defines the columns and a primary key on
 * a shadow Id property. AddLicenseCashboxForeignKey makes that same Id the foreign key to Cashbox
 * and attaches the Cashbox.License navigation. SetLicenseAnnotations sets the relational table
 * mapping. The foreign key step looks up the Id property and key by name on both types, so both
 * entity types must already have been added with their keys before it runs.
 */
#pragma warning disable 219, 612, 618
#nullable disable

[global::System.Runtime.CompilerServices.CompilerGenerated]
internal class LicenseEntityBuilder
{
    /// <summary>
    /// Creates the License entity type and returns it so the caller can pass it to the foreign key
    /// and annotation steps. Because sharedClrType is set, the name string rather than the CLR type
    /// identifies this entity type.
    /// </summary>
    public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType AddLicenseEntityType(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.ValueObjects.License",
            typeof(global::Raltefen.Connector.Domain.ValueObjects.License),
            baseEntityType,
            sharedClrType: true);

        // With no property or field info, Id is a shadow property held by the change tracker, not
        // by License itself, and its value comes from the owning Cashbox through the foreign key.
        // Because the value is never generated, it must be supplied. Throw makes any change to it
        // after the row is saved fail. CashboxIdConverter turns the CashboxId wrapper into the
        // column's store type and back.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(global::Raltefen.Connector.Domain.ValueObjects.Ids.CashboxId),
            propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
            valueConverter: new global::CashboxIdConverter());

        // Nullable dates let a License lack a start, expiry or grace-period end. PreferField makes
        // EF read and write the auto-property's backing field directly, so the field name string
        // must stay in step with the property or GetField returns null.
        var expiresOnUtc = runtimeEntityType.AddProperty(
            "ExpiresOnUtc",
            typeof(global::System.Nullable<global::System.DateTime>),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.License).GetProperty("ExpiresOnUtc", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.License).GetField("<ExpiresOnUtc>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
            propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            nullable: true,
            valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

        // Save lets this value be updated after the row is first stored, unlike Id.
        var gracePeriodEndOnUtc = runtimeEntityType.AddProperty(
            "GracePeriodEndOnUtc",
            typeof(global::System.Nullable<global::System.DateTime>),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.License).GetProperty("GracePeriodEndOnUtc", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.License).GetField("<GracePeriodEndOnUtc>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
            propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            nullable: true,
            valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

        // Features is a collection mapped to a single column. TariffFeatureCollectionConverter
        // turns the collection into the store value and back. TariffFeatureCollectionComparer
        // decides when two collections count as equal and how snapshots are taken, which governs
        // whether an edit to the features is detected and saved.
        var features = runtimeEntityType.AddProperty(
            "Features",
            typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Raltefen.Connector.Domain.Enums.TariffFeature>),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.License).GetProperty("Features", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.License).GetField("<Features>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
            propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            nullable: true,
            valueConverter: new global::TariffFeatureCollectionConverter(),
            valueComparer: new global::TariffFeatureCollectionComparer());

        // Unlike the date properties, Message is not marked nullable.
        var message = runtimeEntityType.AddProperty(
            "Message",
            typeof(string),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.License).GetProperty("Message", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.License).GetField("<Message>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
            propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

        var startsOnUtc = runtimeEntityType.AddProperty(
            "StartsOnUtc",
            typeof(global::System.Nullable<global::System.DateTime>),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.License).GetProperty("StartsOnUtc", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.License).GetField("<StartsOnUtc>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
            propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            nullable: true,
            valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

        // Status uses the enum type with no converter and no nullable flag set here, so every
        // License carries a status value.
        var status = runtimeEntityType.AddProperty(
            "Status",
            typeof(global::Raltefen.Connector.Domain.Enums.LicenseStatus),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.License).GetProperty("Status", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.License).GetField("<Status>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
            propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

        // Registers the proxy's LazyLoader as a service property so EF can hand a loader to
        // lazy-loading proxy instances; it maps to no column.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(global::Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
            propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

        // The key is the shadow Id alone, which lets the foreign key reuse the same column for a
        // one-to-one link.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    /// <summary>
    /// Makes License.Id the foreign key to the principal's Id key and marks the link as ownership,
    /// so License rows exist only under a Cashbox. Because the foreign key is unique and sits on
    /// the key column, each Cashbox has at most one License. Cascade deletes the License with its
    /// Cashbox. With requiredDependent false, a Cashbox may have no License, leaving the navigation
    /// null.
    /// </summary>
    public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey AddLicenseCashboxForeignKey(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
    {
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Id") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: false,
            ownership: true);

        // Adds the navigation on the Cashbox side (onDependent false). Field access writes the
        // License straight into Cashbox's backing field, and eagerLoaded brings it along with
        // every Cashbox query without an explicit Include.
        var license = principalEntityType.AddNavigation("License",
            runtimeForeignKey,
            onDependent: false,
            typeof(global::Raltefen.Connector.Domain.ValueObjects.License),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.Entities.Cashbox).GetProperty("License", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.Entities.Cashbox).GetField("<License>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
            propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void SetLicenseAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
    {
        // Maps License to the Licenses table. The null annotations mean no schema, view, SQL query
        // or function mapping, so the default schema applies.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "Licenses");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
