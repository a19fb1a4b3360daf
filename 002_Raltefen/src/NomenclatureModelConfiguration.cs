/*
 * Builds the runtime Entity Framework Core model for the Nomenclature entity: its mapped
 * properties, primary key, indexes, foreign keys with their navigations, and entity-level
 * annotations. AddNomenclatureEntityType has to run before the foreign-key methods, because those
 * methods look up their dependent properties by name through FindProperty. Each
 * Create...ForeignKey method also needs the principal entity type to have its key registered
 * already, since it finds that key through FindKey. Every entity, property, navigation and
 * annotation name is fetched from StringLookup.Get by number rather than written inline.
 * SetEntityAnnotations attaches the remaining type-level annotations.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;

// ReSharper disable InformalCommentText
// ReSharper disable AccessToStaticMemberViaDerivedType
// ReSharper disable MemberCanBeProtected.Global

// ReSharper disable CheckNamespace
// ReSharper disable ArrangeTypeModifiers
// ReSharper disable ArrangeTypeMemberModifiers
// ReSharper disable ArrangeRedundantParentheses
#pragma warning disable 162, 219, 414, 612, 8600, 8602, 8604, 8625

#pragma warning disable CA1050 // Declare types in namespaces
#pragma warning disable CA1707 // Remove the underscores from member name
#pragma warning disable CA1711 // Identifiers should not have incorrect suffix
#pragma warning disable CA1712 // Do not prefix enum values with type name
#pragma warning disable CA1716 // Identifiers should not match keywords
#pragma warning disable CA2243 // Attribute string literals should parse correctly

internal class NomenclatureModelConfiguration
{
    /// <summary>
    /// Registers the entity type on the model and adds its properties one by one, then its primary
    /// key and indexes. Properties that a key or index needs later are kept in locals (id, barcode,
    /// categoryId and others), because AddKey and AddIndex take the property objects themselves
    /// rather than names. The returned type is what the foreign-key methods and
    /// SetEntityAnnotations expect as their argument.
    /// </summary>
    public static RuntimeEntityType AddNomenclatureEntityType(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        // Snapshot change tracking makes EF keep a copy of the original values and compare them
        // during change detection, so every property's value comparer decides what counts as
        // modified.
        var runtimeEntityType = model.AddEntityType(
            StringLookup.Get(14313),
            typeof(Nomenclature),
            baseEntityType,
            sharedClrType: false,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot);

        // Each mapped property is tied to a public, declared-only instance property and a
        // non-public backing field of Nomenclature, both found by reflection.
        // PropertySaveBehavior.Throw makes EF throw if the key value is changed after the entity
        // has been saved. The converter turns the NomenclatureId value object into a type the
        // store understands.
        var id = runtimeEntityType.AddProperty(
            StringLookup.Get(12399),
            typeof(NomenclatureId),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(12399), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(12406), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new NomenclatureIdConverter());

        // An array property needs the structural comparer because two distinct array instances
        // with the same elements would otherwise count as different. With the comparer, replacing
        // or editing elements is seen as a change, and an equal copy is not.
        runtimeEntityType.AddProperty(
            StringLookup.Get(12290),
            typeof(Barcode[]),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(12290), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(12497), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            valueConverter: new BarcodeArrayConverter(),
            valueComparer: new ArrayStructuralComparer<Barcode>());

        // Marked nullable, so EF allows a null value here; the converter handles only non-null
        // values.
        runtimeEntityType.AddProperty(
            StringLookup.Get(12658),
            typeof(ArticleNumber),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(12658), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(12554), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true,
            valueConverter: new ArticleNumberConverter());

        // Kept in a local because the first index below is built on this property.
        var barcode = runtimeEntityType.AddProperty(
            StringLookup.Get(12563),
            typeof(Barcode),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(12563), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(12587), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            valueConverter: new BarcodeConverter());

        // Both propertyInfo and fieldInfo are null, which makes this a shadow property:
        // Nomenclature has no member for it, and EF holds its value in its own entry state. It is
        // nullable, unlike the one that follows.
        var categoryId = runtimeEntityType.AddProperty(
            StringLookup.Get(12592),
            typeof(CategoryId),
            propertyInfo: null,
            fieldInfo: null,
            nullable: true,
            valueConverter: new CategoryIdConverter());

        // A non-nullable shadow property, so every row needs a value for it; it is indexed at the
        // end of the method.
        var companyId = runtimeEntityType.AddProperty(
            StringLookup.Get(12743),
            typeof(CompanyId),
            propertyInfo: null,
            fieldInfo: null,
            valueConverter: new CompanyIdConverter());

        // A plain string mapped without a converter; nullable, so null is kept as is.
        runtimeEntityType.AddProperty(
            StringLookup.Get(12765),
            typeof(string),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(12765), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(12777), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true);

        // A non-nullable DateTime with no converter, so the value is passed to the provider as is.
        runtimeEntityType.AddProperty(
            StringLookup.Get(12674),
            typeof(DateTime),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(12674), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(12695), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        runtimeEntityType.AddProperty(
            StringLookup.Get(12729),
            typeof(Mark),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(12729), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(12877), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true,
            valueConverter: new MarkConverter());

        // These boolean properties have no converter and are not nullable, so each row stores a
        // concrete true or false.
        runtimeEntityType.AddProperty(
            StringLookup.Get(12910),
            typeof(bool),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(12910), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(12900), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        runtimeEntityType.AddProperty(
            StringLookup.Get(12811),
            typeof(bool),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(12811), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(12800), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        runtimeEntityType.AddProperty(
            StringLookup.Get(12838),
            typeof(bool),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(12838), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(12862), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // ValueGenerated.OnAdd lets the database supply this value when a row is inserted, instead
        // of the value in the backing field.
        var generatedFlag = runtimeEntityType.AddProperty(
            StringLookup.Get(12999),
            typeof(bool),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(12999), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(13019), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            valueGenerated: ValueGenerated.OnAdd);
        // Extra metadata on the generated property, with the value false; its meaning depends on
        // the consumer reading that annotation.
        generatedFlag.AddAnnotation(StringLookup.Get(13167), false);

        // Reuses BarcodeConverter for a second barcode-typed property, this one nullable.
        runtimeEntityType.AddProperty(
            StringLookup.Get(13175),
            typeof(Barcode),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(13175), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(13168), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true,
            valueConverter: new BarcodeConverter());

        // Same type and converter as the key, but nullable, so a row can hold no value here; an
        // index on it is added below.
        var parentId = runtimeEntityType.AddProperty(
            StringLookup.Get(13082),
            typeof(NomenclatureId),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(13082), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(13097), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true,
            valueConverter: new NomenclatureIdConverter());

        // Like the barcode array, this array property needs a structural comparer so snapshot
        // comparison looks at the elements, not the array reference.
        runtimeEntityType.AddProperty(
            StringLookup.Get(13250),
            typeof(PriceInstance[]),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(13250), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(52370), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            valueConverter: new PriceInstanceArrayConverter(),
            valueComparer: new ArrayStructuralComparer<PriceInstance>());

        // Precision 19 with scale 2 allows 19 digits in total, 2 of them after the decimal point,
        // so up to 17 before it; for example 12345.67 fits, with 5 integer digits and 2 fractional
        // ones.
        runtimeEntityType.AddProperty(
            StringLookup.Get(52410),
            typeof(PositiveMoney),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(52410), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(52556), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            precision: 19,
            scale: 2,
            valueConverter: new PositiveMoneyConverter());

        // A nullable shadow property with no CLR member, stored only in EF's entry state.
        var quickGroupId = runtimeEntityType.AddProperty(
            StringLookup.Get(52591),
            typeof(QuickGroupId),
            propertyInfo: null,
            fieldInfo: null,
            nullable: true,
            valueConverter: new QuickGroupIdConverter());

        // Same decimal shape as the other PositiveMoney property: 19 digits in total, 2 after the
        // point.
        runtimeEntityType.AddProperty(
            StringLookup.Get(52576),
            typeof(PositiveMoney),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(52576), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(52598), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            precision: 19,
            scale: 2,
            valueConverter: new PositiveMoneyConverter());

        // A non-nullable shadow property, so EF requires a value before saving.
        var unitId = runtimeEntityType.AddProperty(
            StringLookup.Get(52509),
            typeof(UnitId),
            propertyInfo: null,
            fieldInfo: null,
            valueConverter: new UnitIdConverter());

        // Nullable, and stored with the same 19-digit, 2-decimal shape as the money properties.
        runtimeEntityType.AddProperty(
            StringLookup.Get(52500),
            typeof(Percent),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(52500), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(52524), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true,
            precision: 19,
            scale: 2,
            valueConverter: new PercentConverter());

        // A service property receives the lazy loader that the proxy type injects into each entity
        // instance; PreferField makes EF set it through a field where it can.
        runtimeEntityType.AddServiceProperty(
            StringLookup.Get(52533),
            typeof(IProxyLazyLoader).GetProperty(StringLookup.Get(52533), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: null,
            propertyAccessMode: PropertyAccessMode.PreferField);

        // The primary key is the single id property, whose PropertySaveBehavior.Throw setting
        // forbids changing it after save.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        // The barcode index gets an extra annotation with a string value; the other indexes carry
        // no annotations.
        var index = runtimeEntityType.AddIndex(
            new[] { barcode });
        // The annotation's name and value both come from StringLookup.Get.
        index.AddAnnotation(StringLookup.Get(52680), StringLookup.Get(52696));

        // One single-column index per stored reference property (category, company, parent, quick
        // group, unit), created from the locals captured earlier.
        runtimeEntityType.AddIndex(
            new[] { categoryId });

        runtimeEntityType.AddIndex(
            new[] { companyId });

        runtimeEntityType.AddIndex(
            new[] { parentId });

        runtimeEntityType.AddIndex(
            new[] { quickGroupId });

        runtimeEntityType.AddIndex(
            new[] { unitId });

        return runtimeEntityType;
    }

    /// <summary>
    /// Adds an optional foreign key from the dependent type to the principal's key, plus a
    /// reference navigation on the dependent side.
    /// </summary>
    public static RuntimeForeignKey CreateCategoryForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // FindProperty and FindKey return null when nothing matches; the ! only suppresses the
        // nullable warning, so the names must exist and the principal's key must already be added.
        // SetNull clears the dependent's foreign key when the principal is deleted.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty(StringLookup.Get(53129))! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty(StringLookup.Get(53147))! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.SetNull);

        // onDependent true puts the navigation on the declaring type. Field access makes EF read
        // and write the backing field directly instead of the property. eagerLoaded makes queries
        // for this type include the related entity automatically.
        declaringEntityType.AddNavigation(StringLookup.Get(53142),
            runtimeForeignKey,
            onDependent: true,
            clrType: typeof(Category),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(53142), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(53167), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Same pattern as the category key, but the relationship is required and uses Restrict, so
    /// deleting a principal that still has dependents is not allowed.
    /// </summary>
    public static RuntimeForeignKey CreateCompanyForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // required: true means every dependent row must point to an existing principal.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty(StringLookup.Get(53173))! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty(StringLookup.Get(51275))! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Restrict,
            required: true);

        // Not eager loaded, unlike the category navigation, so the related entity is loaded only
        // when it is asked for.
        declaringEntityType.AddNavigation(StringLookup.Get(51270),
            runtimeForeignKey,
            onDependent: true,
            clrType: typeof(Company),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(51270), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(51294), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: false);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Here the navigation is a collection on the principal side, not a reference on the dependent.
    /// </summary>
    public static RuntimeForeignKey CreateNomenclaturesForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // No required flag is passed, so the relationship is optional; Restrict still blocks
        // deleting a principal that has dependents.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty(StringLookup.Get(51303))! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty(StringLookup.Get(51324))! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Restrict);

        // The navigation is added to principalEntityType with onDependent false, typed as
        // IReadOnlyCollection<Nomenclature>, and its reflection members are read from
        // Nomenclature.
        principalEntityType.AddNavigation(StringLookup.Get(51323),
            runtimeForeignKey,
            onDependent: false,
            clrType: typeof(IReadOnlyCollection<Nomenclature>),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(51323), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(51214), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: false);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Optional relationship with SetNull, like the category key: deleting the principal clears the
    /// dependent's reference.
    /// </summary>
    public static RuntimeForeignKey CreateQuickGroupForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty(StringLookup.Get(51202))! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty(StringLookup.Get(51223))! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.SetNull);

        // Eager loaded, so queries for this type bring the related entity along automatically.
        declaringEntityType.AddNavigation(StringLookup.Get(51218),
            runtimeForeignKey,
            onDependent: true,
            clrType: typeof(QuickGroup),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(51218), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(51241), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Required relationship with Restrict, like the company key, but its navigation is eager
    /// loaded.
    /// </summary>
    public static RuntimeForeignKey CreateUnitForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty(StringLookup.Get(51405))! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty(StringLookup.Get(51396))! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Restrict,
            required: true);

        // Field access and eager loading match the category and quick-group navigations.
        declaringEntityType.AddNavigation(StringLookup.Get(51395),
            runtimeForeignKey,
            onDependent: true,
            clrType: typeof(Unit),
            propertyInfo: typeof(Nomenclature).GetProperty(StringLookup.Get(51395), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Nomenclature).GetField(StringLookup.Get(51420), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Adds six type-level annotations whose names come from StringLookup.Get; it is called on the
    /// type that AddNomenclatureEntityType returns.
    /// </summary>
    public static void SetEntityAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Five of the six annotations get a null value; only the fourth gets a string from
        // StringLookup.
        runtimeEntityType.AddAnnotation(StringLookup.Get(51536), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(51462), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(51476), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(51488), StringLookup.Get(51661));
        runtimeEntityType.AddAnnotation(StringLookup.Get(51678), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(51690), null);
    }
}
