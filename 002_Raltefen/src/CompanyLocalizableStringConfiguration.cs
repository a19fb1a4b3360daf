/*
 * Registers EF Core runtime metadata for the LocalizableString owned by Company. It is a
 * shared-type entity keyed by a shadow CompanyId, joined to its owner by a required, unique
 * ownership foreign key and reached through a field-backed navigation on Company. Call
 * CreateCompanyLocalizableStringEntity before CreateCompanyForeignKey, because the latter looks up
 * properties on the dependent by name. Then apply the annotations to the entity type it returned.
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
internal class CompanyLocalizableStringConfiguration
{
    public static RuntimeEntityType CreateCompanyLocalizableStringEntity(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        // Several entity types share the LocalizableString CLR type, so the name passed first
        // identifies this one, not the type; baseEntityType defaults to null.
        var runtimeEntityType = model.AddEntityType(
            StringLookup.a(10027),
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true);

        // The id is a shadow property with no CLR member. CompanyIdConverter supplies the
        // conversion to the stored value, and Throw rejects edits to it after save.
        var id = runtimeEntityType.AddProperty(
            StringLookup.a(10219),
            typeof(CompanyId),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new CompanyIdConverter());

        var name = runtimeEntityType.AddProperty(
            StringLookup.a(10209),
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty(StringLookup.a(10209), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField(StringLookup.a(10236), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic));

        // Both reflection lookups search only instance members declared on LocalizableString, and
        // a miss yields null rather than an exception.
        var translationsJson = runtimeEntityType.AddProperty(
            StringLookup.a(10120),
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty(StringLookup.a(10120), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField(StringLookup.a(10119), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic));

        var LazyLoader = runtimeEntityType.AddServiceProperty(
            StringLookup.a(10131),
            propertyInfo: typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty(StringLookup.a(10131), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance));

        // The key must be added before SetPrimaryKey can mark it, and it spans the shadow id
        // alone.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey CreateCompanyForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // The ! operators skip null checks on the name lookups. Cascade, unique, required and
        // ownership together make Company own one dependent that is deleted with it.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(
            new[] { declaringEntityType.FindProperty(StringLookup.a(10150))! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty(StringLookup.a(10172))! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // PropertyAccessMode.Field makes EF bypass the Company property and use its private field,
        // and eagerLoaded includes the dependent whenever a Company is loaded.
        principalEntityType.AddNavigation(
            StringLookup.a(10171),
            runtimeForeignKey,
            false,
            typeof(LocalizableString),
            propertyInfo: typeof(Company).GetProperty(StringLookup.a(10171), global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Company).GetField(StringLookup.a(10164), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void ApplyCompanyLocalizableStringAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // All annotation values are null except the fourth one's.
        runtimeEntityType.AddAnnotation(StringLookup.a(8286), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(8294), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(8308), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(8192), StringLookup.a(8237));
        runtimeEntityType.AddAnnotation(StringLookup.a(8229), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(8241), null);
    }
}
