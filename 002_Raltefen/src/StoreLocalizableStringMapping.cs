/*
 * Registers, in an Entity Framework Core runtime model, LocalizableString as an owned dependent of
 * Store, reached through the _country property and keyed by a StoreId. AddLocalizableStringEntity
 * creates the entity type with its key and must run before AddForeignKeyNavigation. That method
 * looks up "Id" on both types and links them as owner and owned. AddEntityAnnotations then sets
 * the relational annotations on the type returned by the first call. Because the link is unique,
 * required and cascading, each Store has exactly one such string, saved under the Store's own key.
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

internal class StoreLocalizableStringMapping
{
    public static RuntimeEntityType AddLocalizableStringEntity(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // The name must be unique among the shared-type registrations of LocalizableString.
        // Snapshot tracking keeps original values to detect edits.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.ValueObjects.LocalizableString#Address._Country#LocalizableString",
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true,
            discriminatorProperty: null,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot,
            indexerPropertyInfo: null,
            propertyBag: false,
            discriminatorValue: null);

        // Id reuses the owner's StoreId, so it is never generated here. StoreIdConverter maps it
        // to a provider value, and altering it after the first save throws.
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

        // Making the foreign-key column the sole primary key is what keeps the relationship
        // one-to-one.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey AddForeignKeyNavigation(RuntimeEntityType localizableStringEntityType, RuntimeEntityType storeEntityType)
    {
        // Both FindProperty calls and FindKey expect "Id" to already exist on their types. Cascade
        // delete removes the string together with its Store.
        var runtimeForeignKey = localizableStringEntityType.AddForeignKey(new[] { localizableStringEntityType.FindProperty("Id")! },
            storeEntityType.FindKey(new[] { storeEntityType.FindProperty("Id")! })!,
            storeEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // The navigation is declared on Store, the principal, and uses its backing field.
        // eagerLoaded loads the string with every Store query.
        storeEntityType.AddNavigation("_country", runtimeForeignKey, onDependent: false, typeof(LocalizableString), propertyInfo: typeof(Store).GetProperty("_country", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Store).GetField("<_country>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.Field, eagerLoaded: true);

        return runtimeForeignKey;
    }

    /// <summary>
    /// The view SQL is the only annotation given a value; the schema, table and view names stay
    /// null.
    /// </summary>
    public static void AddEntityAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewDefinition", null);
        runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", StringLookup.a(11618));
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
