/*
 * Builds the compiled Entity Framework Core metadata for a LocalizableString owned by an Address,
 * through three methods meant to run in order. The create method registers a shared-type entity
 * whose primary key is a single owner-id column. The foreign-key method links that column to the
 * owner's key as a one-to-one, cascade-deleted ownership and adds an eagerly loaded navigation on
 * the owner. The annotation method then attaches fixed annotations to an entity type.
 */
using Microsoft.EntityFrameworkCore;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore.Metadata;
using System.Reflection;

internal class AddressLocalizableStringConfiguration
{
    public static RuntimeEntityType CreateAddressLocalizableStringEntity(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // sharedClrType lets LocalizableString back several entity types in one model, so each is
        // told apart by the name passed here rather than by its CLR type.
        var runtimeEntityType = model.AddEntityType(
            StringLookup.a(11982),
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true);

        // No CLR member is bound, so this owner-id is a shadow property; the converter maps
        // WarehouseId to a store value, and Throw makes EF Core reject a changed value after it is
        // saved.
        var entityRuntimeTypeId = runtimeEntityType.AddProperty(
            StringLookup.a(11932),
            typeof(WarehouseId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new WarehouseIdConverter());
        // PreferField makes EF Core read and write the bound non-public field directly, so logic
        // in the public property is skipped during materialization.
        runtimeEntityType.AddProperty(
            StringLookup.a(11947),
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty(StringLookup.a(11947), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField(StringLookup.a(11942), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);
        runtimeEntityType.AddProperty(
            StringLookup.a(11954),
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty(StringLookup.a(11954), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField(StringLookup.a(11953), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);
        // This member is filled by the lazy-loading proxy infrastructure with a loader; it is a
        // service property, not a mapped column.
        runtimeEntityType.AddServiceProperty(
            StringLookup.a(12125),
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty(StringLookup.a(12125), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);

        // The key is the owner-id alone, so an owner can have at most one row of this type.
        var key = runtimeEntityType.AddKey(
            new[] { entityRuntimeTypeId });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    /// <summary>
    /// Call after both entity types exist with their key properties, because FindProperty and
    /// FindKey look them up by name.
    /// </summary>
    public static RuntimeForeignKey ConfigureAddressForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType baseEntityType)
    {
        // unique together with ownership gives a one-to-one owned relation; Cascade deletes this
        // row with its owner, and required plus requiredDependent mean both sides must be present.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(
            new[] { declaringEntityType.FindProperty(StringLookup.a(12112)) },
            baseEntityType.FindKey(new[] { baseEntityType.FindProperty(StringLookup.a(12159)) }),
            baseEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);
        // false puts the navigation on the principal side; Field access plus eagerLoaded mean a
        // query for the owner fills this value through its field without an explicit Include.
        baseEntityType.AddNavigation(StringLookup.a(12147),
            runtimeForeignKey,
            false,
            typeof(LocalizableString),
            typeof(Address).GetProperty(StringLookup.a(12147), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            typeof(Address).GetField(StringLookup.a(12044), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.Field,
            eagerLoaded: true);
        return runtimeForeignKey;
    }

    /// <summary>
    /// Five annotations are added with null values and one with a looked-up string value.
    /// </summary>
    public static void AddAddressAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation(StringLookup.a(12054), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(12094), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(12236), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(12248), StringLookup.a(12261));
        runtimeEntityType.AddAnnotation(StringLookup.a(12283), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(12167), null);
    }
}
