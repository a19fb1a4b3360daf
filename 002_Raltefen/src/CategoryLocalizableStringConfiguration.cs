/*
 * Defines the runtime EF Core metadata for the LocalizableString that a Category owns, kept as a
 * shared-type entity whose primary key is a shadow CategoryId. The entity method must run first,
 * since the foreign key method resolves the dependent's and the principal's properties by name.
 * Annotations are then applied to the finished entity type. The foreign key is unique and required
 * on both sides, so each Category has one of these rows.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable enable

/// <summary>
/// The relational definitions for the specified entity type when configured for SQLite.
/// </summary>
internal class CategoryLocalizableStringConfiguration
{
    public static RuntimeEntityType CreateCategoryLocalizableStringEntity(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            StringLookup.a(9362),
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true);

        // The converter maps CategoryId to and from its stored form, and Throw forbids changing
        // the key once the row is saved.
        var id = runtimeEntityType.AddProperty(
            StringLookup.a(9555),
            typeof(CategoryId),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new CategoryIdConverter());

        // Each string property pairs a public property with a private field of LocalizableString;
        // GetProperty or GetField returns null if no declared member matches the binding flags.
        var name = runtimeEntityType.AddProperty(
            StringLookup.a(9574),
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty(StringLookup.a(9574), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField(StringLookup.a(9573), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic));

        var translationsJson = runtimeEntityType.AddProperty(
            StringLookup.a(9585),
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty(StringLookup.a(9585), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField(StringLookup.a(9484), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic));

        // EF injects the lazy loader through this service property, and it maps to no column.
        var LazyLoader = runtimeEntityType.AddServiceProperty(
            StringLookup.a(9496),
            propertyInfo: typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty(StringLookup.a(9496), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance));

        // The primary key contains only the shadow id property added above.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey CreateCategoryForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // required and requiredDependent mean both sides must exist. unique with ownership gives a
        // one-to-one owned relationship, and Cascade removes the dependent when its Category is
        // deleted.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(
            new[] { declaringEntityType.FindProperty(StringLookup.a(9519))! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty(StringLookup.a(9506))! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // The navigation sits on Category, since false means it is not on the dependent. EF
        // reaches it through its backing field and loads it eagerly with the owner.
        principalEntityType.AddNavigation(
            StringLookup.a(9505),
            runtimeForeignKey,
            false,
            typeof(LocalizableString),
            propertyInfo: typeof(Category).GetProperty(StringLookup.a(9505), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Category).GetField(StringLookup.a(9530), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void ApplyCategoryLocalizableStringAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Six annotations are added in order, five with null values and one with a value from the
        // same lookup.
        runtimeEntityType.AddAnnotation(StringLookup.a(9668), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(9708), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(9722), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(9606), StringLookup.a(9619));
        runtimeEntityType.AddAnnotation(StringLookup.a(9640), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(9652), null);
    }
}
