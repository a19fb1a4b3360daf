/*
 * Builds the compiled Entity Framework Core metadata for a LocalizableString owned by a Unit
 * through its Name navigation. CreateUnitLocalizableStringEntity registers the shared-type entity
 * keyed by a converted UnitId shadow column. ConfigureUnitForeignKey then ties that column to the
 * owner's key as a required one-to-one ownership and hangs the eagerly loaded navigation on the
 * owner. AddUnitAnnotations adds annotations to an entity type, and the foreign-key step relies on
 * both entity types already having their key properties.
 */
using Raltefen.Connector.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore.Metadata;
using System.Reflection;

internal class UnitLocalizableStringConfiguration
{
    public static RuntimeEntityType CreateUnitLocalizableStringEntity(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // Because the CLR type is shared, this literal name is what identifies the entity type in
        // the model; another owned LocalizableString needs a different name.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.ValueObjects.LocalizableString.Description#LocalizableString",
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true);

        // EntityRuntimeTypeId has no CLR member, so it is held as shadow state; UnitIdConverter
        // maps UnitId to the store value and Throw forbids changing it after save.
        var entityRuntimeTypeId = runtimeEntityType.AddProperty(
            "EntityRuntimeTypeId",
            typeof(UnitId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new UnitIdConverter());
        // Description and LanguageCode bind the compiler-generated backing fields of
        // auto-properties; PreferField has EF Core use those fields when reading and writing.
        runtimeEntityType.AddProperty(
            "Description",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("Description", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("<Description>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);
        runtimeEntityType.AddProperty(
            "LanguageCode",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("LanguageCode", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("<LanguageCode>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);
        // Populated by the proxy lazy-loading infrastructure and not mapped to a column.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);

        // Keying on EntityRuntimeTypeId alone makes the owned row share its owner's key, at most
        // one row per Unit.
        var key = runtimeEntityType.AddKey(
            new[] { entityRuntimeTypeId });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    /// <summary>
    /// Both entity types must already contain EntityRuntimeTypeId, since the dependent property and
    /// the owner's key are found by that name.
    /// </summary>
    public static RuntimeForeignKey ConfigureUnitForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType baseEntityType)
    {
        // unique and ownership make this a one-to-one owned link; Cascade removes the string when
        // the Unit is deleted, and the two required flags forbid either side being absent.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(
            new[] { declaringEntityType.FindProperty("EntityRuntimeTypeId") },
            baseEntityType.FindKey(new[] { baseEntityType.FindProperty("EntityRuntimeTypeId") }),
            baseEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);
        // Navigation on the Unit side, set through its Name backing field; eagerLoaded loads it
        // with every Unit query.
        baseEntityType.AddNavigation("Name",
            runtimeForeignKey,
            false,
            typeof(LocalizableString),
            typeof(Unit).GetProperty("Name", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            typeof(Unit).GetField("<Name>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.Field,
            eagerLoaded: true);
        return runtimeForeignKey;
    }

    /// <summary>
    /// Adds six annotations, only one of them with a non-null value.
    /// </summary>
    public static void AddUnitAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation(StringLookup.a(11696), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(11864), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(11878), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(11890), StringLookup.a(11807));
        runtimeEntityType.AddAnnotation(StringLookup.a(11800), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(11812), null);
    }
}
