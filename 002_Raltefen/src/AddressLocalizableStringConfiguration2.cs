/*
 * Builds the runtime EF Core metadata for a LocalizableString owned by Address, stored as a
 * shared-type entity keyed by a shadow id. CreateAddressLocalizableStringEntity defines the type,
 * its properties and its key. CreateAddressForeignKey then ties that key to the owner's key and
 * adds the owner's navigation, and ApplyAddressLocalizableStringAnnotations attaches annotations.
 * The foreign key step finds properties by name, so it must follow creation of both entity types.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable enable

/// <summary>
/// The relational definitions for the specified entity type when configured for SQLite.
/// </summary>
internal class AddressLocalizableStringConfiguration2
{
    public static RuntimeEntityType CreateAddressLocalizableStringEntity(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        // sharedClrType lets LocalizableString back several entity types, each told apart by its
        // name, as the category and company definitions below also do.
        var runtimeEntityType = model.AddEntityType(
            StringLookup.a(9822),
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true);

        // With no property or field given, the key is a shadow property, and Throw makes changing
        // it after save raise an exception.
        var id = runtimeEntityType.AddProperty(
            StringLookup.a(9774),
            typeof(CompanyId),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new CompanyIdConverter());

        // DeclaredOnly limits both reflection lookups to members declared on LocalizableString
        // itself, so an inherited member would give null.
        var name = runtimeEntityType.AddProperty(
            StringLookup.a(9791),
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty(StringLookup.a(9791), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField(StringLookup.a(9786), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic));

        var translationsJson = runtimeEntityType.AddProperty(
            StringLookup.a(9926),
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty(StringLookup.a(9926), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField(StringLookup.a(9925), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic));

        // A service property is not a column; EF injects the proxy lazy loader through it.
        var LazyLoader = runtimeEntityType.AddServiceProperty(
            StringLookup.a(9937),
            propertyInfo: typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty(StringLookup.a(9937), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance));

        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey CreateAddressForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // The ! operators only silence nullable warnings and check nothing. Unique, required and
        // ownership make a one-to-one owned link, and Cascade deletes the dependent with its
        // owner.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(
            new[] { declaringEntityType.FindProperty(StringLookup.a(9956))! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty(StringLookup.a(9973))! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // false places the navigation on the principal. Field access makes EF use the private
        // backing field, and eagerLoaded loads the dependent along with the owner.
        principalEntityType.AddNavigation(
            StringLookup.a(9867),
            runtimeForeignKey,
            false,
            typeof(LocalizableString),
            propertyInfo: typeof(Address).GetProperty(StringLookup.a(9867), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Address).GetField(StringLookup.a(9860), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void ApplyAddressLocalizableStringAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Only the fourth annotation gets a value; the other five are set to null.
        runtimeEntityType.AddAnnotation(StringLookup.a(9902), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(9910), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(10052), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(10064), StringLookup.a(10109));
        runtimeEntityType.AddAnnotation(StringLookup.a(10101), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(9985), null);
    }
}
