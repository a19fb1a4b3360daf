/*
 * Defines the runtime EF Core metadata for a ClientDateTime value owned one-to-one by
 * NomenclatureDiscount. The entity type method adds a shadow key of NomenclatureDiscountId, a
 * string column, a DateTime column and a lazy-loader slot. The foreign key method then links the
 * type to its owner and adds the owner's navigation, and the annotation method finishes it. The
 * dependent is optional here, so the owner may exist without this value.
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

internal class NomenclatureDiscountClientDateTimeModel
{
    public static RuntimeEntityType AddNomenclatureDiscountEntityType(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        // sharedClrType lets ClientDateTime back this entity type as well as the others registered
        // under different names. Snapshot tracking compares current values with copies taken when
        // the entity is attached.
        var runtimeEntityType = model.AddEntityType(
            StringLookup.Get(29381),
            typeof(ClientDateTime),
            baseEntityType,
            sharedClrType: true,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot);

        // Without a CLR member the key is a shadow value. The converter translates
        // NomenclatureDiscountId for storage, and Throw makes changing the key after saving raise
        // an exception.
        var id = runtimeEntityType.AddProperty(
            StringLookup.Get(29334),
            typeof(NomenclatureDiscountId),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new NomenclatureDiscountIdConverter());

        // Binds the public property and the private field that EF uses to store it. DeclaredOnly
        // ignores inherited members, so both must be declared on ClientDateTime.
        runtimeEntityType.AddProperty(
            StringLookup.Get(29345),
            typeof(string),
            propertyInfo: typeof(ClientDateTime).GetProperty(StringLookup.Get(29345), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(ClientDateTime).GetField(StringLookup.Get(29366), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        runtimeEntityType.AddProperty(
            StringLookup.Get(29532),
            typeof(DateTime),
            propertyInfo: typeof(ClientDateTime).GetProperty(StringLookup.Get(29532), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(ClientDateTime).GetField(StringLookup.Get(29528), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // Slot where EF injects the proxy lazy loader, read from the IProxyLazyLoader property.
        runtimeEntityType.AddServiceProperty(
            StringLookup.Get(29541),
            propertyInfo: typeof(IProxyLazyLoader).GetProperty(StringLookup.Get(29541), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // The key covers only the id property, and SetPrimaryKey takes the key object returned by
        // AddKey.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey AddNomenclatureDiscountForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Requires the named property on the declaring type and a key over the named property on
        // the principal. The ! operators only suppress nullable warnings. Cascade removes the
        // value with its owner, unique keeps the link one-to-one, and requiredDependent false
        // allows an owner without it.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty(StringLookup.Get(29560))! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty(StringLookup.Get(29443))! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: false,
            ownership: true);

        // Navigation on NomenclatureDiscount, read and written through its private field because
        // of Field access. eagerLoaded loads the value together with its owner.
        principalEntityType.AddNavigation(StringLookup.Get(29470),
            runtimeForeignKey,
            onDependent: false,
            typeof(ClientDateTime),
            propertyInfo: typeof(NomenclatureDiscount).GetProperty(StringLookup.Get(29470), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(NomenclatureDiscount).GetField(StringLookup.Get(29462), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);
        return runtimeForeignKey;
    }

    public static void AddNomenclatureDiscountAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Five annotations are added as null and one with a looked-up string. What each sets
        // depends on the key StringLookup returns.
        runtimeEntityType.AddAnnotation(StringLookup.Get(29503), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(29639), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(29653), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(29665), StringLookup.Get(29578));
        runtimeEntityType.AddAnnotation(StringLookup.Get(29591), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(29603), null);
    }
}
