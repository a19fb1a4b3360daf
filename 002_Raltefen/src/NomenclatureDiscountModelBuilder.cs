/*
 * Registers the NomenclatureDiscount entity in an EF Core RuntimeModel, covering its key, two
 * optional time-of-day values, a percentage, a shadow reference id, a lazy-loader service slot,
 * the link to Nomenclature and the entity annotations. Every name comes from StringLookup.a, and
 * the reflection lookups use DeclaredOnly, so members inherited from a base class are not found.
 * CreateNomenclatureDiscountEntity must run before CreateNomenclatureDiscountForeignKey, because
 * the foreign key step finds its property by name on the type the first method built.
 * AddEntityAnnotations only attaches metadata.
 */
using System;
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;

internal class NomenclatureDiscountModelBuilder
{
    public static RuntimeEntityType CreateNomenclatureDiscountEntity(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // Snapshot tracking detects changes by comparing current values against those captured at
        // load time, rather than through change notifications.
        RuntimeEntityType entityType = model.AddEntityType(StringLookup.a(13725), typeof(NomenclatureDiscount), baseEntityType, false, null, ChangeTrackingStrategy.Snapshot, null, false, null);

        // The id is read and written through its private backing field, and
        // PropertySaveBehavior.Throw makes EF raise an error if the key is changed after the row
        // has been saved.
        RuntimeProperty id = entityType.AddProperty(
            StringLookup.a(13895),
            typeof(NomenclatureDiscountId),
            typeof(NomenclatureDiscount).GetProperty(StringLookup.a(13895), BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
            typeof(NomenclatureDiscount).GetField(StringLookup.a(13890), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new NomenclatureDiscountIdConverter());

        entityType.AddProperty(
            StringLookup.a(13934),
            typeof(TimeOnly?),
            typeof(NomenclatureDiscount).GetProperty(StringLookup.a(13934), BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
            typeof(NomenclatureDiscount).GetField(StringLookup.a(13926), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            nullable: true);

        // No PropertyInfo or FieldInfo is given, so this is a shadow property whose value lives
        // only in EF's change tracker, and the converter maps the NomenclatureId wrapper to a
        // storable value.
        RuntimeProperty nomenclatureId = entityType.AddProperty(
            StringLookup.a(13839),
            typeof(NomenclatureId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new NomenclatureIdConverter());

        // Precision 19 with scale 2 allows up to 17 digits before the decimal point and two after
        // it.
        entityType.AddProperty(
            StringLookup.a(13854),
            typeof(Percent),
            typeof(NomenclatureDiscount).GetProperty(StringLookup.a(13854), BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
            typeof(NomenclatureDiscount).GetField(StringLookup.a(13846), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            precision: 19,
            scale: 2,
            valueConverter: new PercentConverter());

        entityType.AddProperty(
            StringLookup.a(13887),
            typeof(TimeOnly?),
            typeof(NomenclatureDiscount).GetProperty(StringLookup.a(13887), BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
            typeof(NomenclatureDiscount).GetField(StringLookup.a(13877), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            nullable: true);

        // Gives lazy-loading proxies a slot for the IProxyLazyLoader, so navigations can load on
        // first access.
        entityType.AddServiceProperty(StringLookup.a(14040), typeof(IProxyLazyLoader).GetProperty(StringLookup.a(14040), BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly), null, PropertyAccessMode.PreferField);

        RuntimeKey primaryKey = entityType.AddKey(new RuntimeProperty[] { id });
        entityType.SetPrimaryKey(primaryKey);
        // The index is non-unique (name null, unique false), so many discounts may point at the
        // same nomenclature.
        entityType.AddIndex(new RuntimeProperty[] { nomenclatureId }, null, false);
        return entityType;
    }

    public static RuntimeForeignKey CreateNomenclatureDiscountForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // FindProperty and FindKey look members up by name, so the dependent property and the
        // principal's key over the looked-up property must already be registered, or the lookups
        // come back null.
        RuntimeProperty[] foreignKeyProperties = new RuntimeProperty[1] { declaringEntityType.FindProperty(StringLookup.a(14063)) };
        RuntimeProperty[] principalKeyProperties = new RuntimeProperty[1] { principalEntityType.FindProperty(StringLookup.a(14078)) };
        // Cascade delete removes discounts together with their nomenclature, unique false makes
        // the link many-to-one, and required true means each discount needs a principal.
        RuntimeForeignKey foreignKey = declaringEntityType.AddForeignKey(foreignKeyProperties, principalEntityType.FindKey(principalKeyProperties), principalEntityType, DeleteBehavior.Cascade, false, true, false, false);
        // The navigation sits on the dependent side (onDependent true) and, like the other
        // members, is accessed through its backing field.
        declaringEntityType.AddNavigation(StringLookup.a(14077), foreignKey, true, typeof(Nomenclature), typeof(NomenclatureDiscount).GetProperty(StringLookup.a(14077), BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly), typeof(NomenclatureDiscount).GetField(StringLookup.a(13966), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), PropertyAccessMode.PreferField, true);
        return foreignKey;
    }

    public static void AddEntityAnnotations(RuntimeEntityType entityType)
    {
        // Annotations with null values are added as keys only, and just one of them carries a
        // looked-up string value.
        entityType.AddAnnotation(StringLookup.a(13968), null);
        entityType.AddAnnotation(StringLookup.a(14008), null);
        entityType.AddAnnotation(StringLookup.a(14150), null);
        entityType.AddAnnotation(StringLookup.a(14109), StringLookup.a(14118));
        entityType.AddAnnotation(StringLookup.a(14131), null);
        entityType.AddAnnotation(StringLookup.a(14303), null);
    }
}
