/*
 * Builds runtime EF Core metadata for a ClientDateTime value owned by NomenclatureDiscount, keyed
 * by NomenclatureDiscountId. The entity type method adds the key, a string column, a DateTime
 * column and a lazy-loader slot. The foreign key method then ties the type to its owner and adds
 * the owner's navigation. The annotation method adds extra metadata. Unlike the variant it
 * parallels, this ownership marks the dependent as required.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;
using System;
using System.Reflection;
#pragma warning disable 219, 612, 618

internal class NomenclatureDiscountAltClientDateTimeModel
{
    public static RuntimeEntityType AddAltNomenclatureDiscountEntityType(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        // The same ClientDateTime CLR type is registered again under a different name, which only
        // works because sharedClrType is true. Snapshot tracking detects edits by comparing
        // against values captured when the entity is attached.
        var runtimeEntityType = model.AddEntityType(
            StringLookup.Get(3149),
            typeof(ClientDateTime),
            baseEntityType,
            sharedClrType: true,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot);

        // Shadow key property with no CLR member. NomenclatureDiscountIdConverter maps the id type
        // to its stored form, and Throw rejects changes to the key after the first save.
        var id = runtimeEntityType.AddProperty(
            StringLookup.Get(3100),
            typeof(NomenclatureDiscountId),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new NomenclatureDiscountIdConverter());

        // The property and its private backing field are both resolved with DeclaredOnly, so only
        // members declared directly on ClientDateTime are matched.
        runtimeEntityType.AddProperty(
            StringLookup.Get(3111),
            typeof(string),
            propertyInfo: typeof(ClientDateTime).GetProperty(StringLookup.Get(3111), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(ClientDateTime).GetField(StringLookup.Get(3132), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        runtimeEntityType.AddProperty(
            StringLookup.Get(3266),
            typeof(DateTime),
            propertyInfo: typeof(ClientDateTime).GetProperty(StringLookup.Get(3266), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(ClientDateTime).GetField(StringLookup.Get(3294), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // Service property through which EF hands the proxy lazy loader to each instance.
        runtimeEntityType.AddServiceProperty(
            StringLookup.Get(3307),
            propertyInfo: typeof(IProxyLazyLoader).GetProperty(StringLookup.Get(3307), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // The primary key is just the id property, and it is built before SetPrimaryKey consumes
        // it.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey AddAltNomenclatureDiscountForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Both FindProperty calls assume the named properties already exist, and the ! operators
        // perform no check. The principal must also have a key over its named property.
        // requiredDependent true means an owner saved without this value is not allowed. Cascade,
        // unique and ownership make it a one-to-one value deleted with the owner.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty(StringLookup.Get(3326))! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty(StringLookup.Get(3209))! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // The navigation is on NomenclatureDiscount. Field access routes EF through the private
        // field, and eager loading brings the owned value back with every owner query.
        principalEntityType.AddNavigation(StringLookup.Get(3204),
            runtimeForeignKey,
            onDependent: false,
            typeof(ClientDateTime),
            propertyInfo: typeof(NomenclatureDiscount).GetProperty(StringLookup.Get(3204), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(NomenclatureDiscount).GetField(StringLookup.Get(3226), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);
        return runtimeForeignKey;
    }

    public static void AddAltNomenclatureDiscountAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Adds six annotations, five null and one carrying a looked-up string. Their meaning rests
        // on the keys StringLookup returns.
        runtimeEntityType.AddAnnotation(StringLookup.Get(3233), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(3401), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(3415), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(3427), StringLookup.Get(3340));
        runtimeEntityType.AddAnnotation(StringLookup.Get(3353), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(3365), null);
    }
}
