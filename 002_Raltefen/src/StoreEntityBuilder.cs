/*
 * Builds the Entity Framework Core runtime model metadata for the Store entity. CreateStoreEntity
 * adds the entity type with its scalar properties, a lazy-loader service property, a primary key
 * and two indexes. The other methods then attach relationships to entity types that already exist.
 * They look up properties and keys by name with FindProperty and FindKey and apply the
 * null-forgiving operator to the results, so those properties, keys and the join entity's foreign
 * key must be added before they run. Every member and annotation name comes from StringLookup.a.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;

internal class StoreEntityBuilder
{
    /// <summary>
    /// Registers the entity type under the name from StringLookup.a(58009), optionally under
    /// baseEntityType, and returns it for the relationship and annotation methods. The id,
    /// companyId and priceId locals are kept because the key and indexes below must be built from
    /// those exact RuntimeProperty instances.
    /// </summary>
    public static RuntimeEntityType CreateStoreEntity(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            StringLookup.a(58009),
            typeof(Store),
            baseEntityType);

        // Key property stored through StoreIdConverter. PreferField makes EF read and write the
        // backing field when it exists, and PropertySaveBehavior.Throw makes EF raise an error if
        // the key value is changed after the entity has been saved.
        var id = runtimeEntityType.AddProperty(
            StringLookup.a(58032),
            typeof(StoreId),
            propertyInfo: typeof(Store).GetProperty(StringLookup.a(58032), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Store).GetField(StringLookup.a(58191), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new StoreIdConverter());

        // No PropertyInfo or FieldInfo is given, so this is a shadow property whose value lives
        // only in the change tracker. It is not marked nullable, so a value is required.
        var companyId = runtimeEntityType.AddProperty(
            StringLookup.a(58203),
            typeof(CompanyId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new CompanyIdConverter());

        // Also a shadow property; nullable: true lets a row carry no value here.
        var priceId = runtimeEntityType.AddProperty(
            StringLookup.a(58193),
            typeof(PriceId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            valueConverter: new PriceIdValueConverter());

        runtimeEntityType.AddProperty(
            StringLookup.a(58208),
            typeof(bool),
            propertyInfo: typeof(Store).GetProperty(StringLookup.a(58208), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Store).GetField(StringLookup.a(58230), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);

        // Nullable DateTime, so a missing value is stored as null rather than a default date.
        runtimeEntityType.AddProperty(
            StringLookup.a(58141),
            typeof(DateTime?),
            propertyInfo: typeof(Store).GetProperty(StringLookup.a(58141), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Store).GetField(StringLookup.a(58157), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true);

        // Registers an IProxyLazyLoader service property, which EF fills in for lazy-loading
        // proxies instead of mapping it to a column.
        runtimeEntityType.AddServiceProperty(
            StringLookup.a(58314),
            propertyInfo: typeof(IProxyLazyLoader).GetProperty(StringLookup.a(58314), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);

        // A key must be added to the entity type before it can be made primary. The relationship
        // methods of other entities find this key through FindKey.
        var key = runtimeEntityType.AddKey(new RuntimeProperty[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        // Single-column indexes on the two shadow id properties.
        runtimeEntityType.AddIndex(new RuntimeProperty[] { companyId });
        runtimeEntityType.AddIndex(new RuntimeProperty[] { priceId });

        return runtimeEntityType;
    }

    /// <summary>
    /// Adds a required foreign key from the declaring entity to the principal's key, plus a
    /// navigation to Company. ClientCascade makes EF delete tracked dependents when the principal
    /// is deleted; it applies only to entities the context is tracking.
    /// </summary>
    public static RuntimeForeignKey CreateStoreCompanyForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        var runtimeForeignKey = declaringEntityType.AddForeignKey(
            new RuntimeProperty[] { declaringEntityType.FindProperty(StringLookup.a(58305))! },
            principalEntityType.FindKey(new RuntimeProperty[] { principalEntityType.FindProperty(StringLookup.a(58327))! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.ClientCascade,
            required: true);

        // The true argument puts the navigation on the dependent side. PropertyAccessMode.Field
        // makes EF use the backing field and never the property accessor.
        declaringEntityType.AddNavigation(
            StringLookup.a(58322),
            runtimeForeignKey,
            true,
            typeof(Company),
            propertyInfo: typeof(Store).GetProperty(StringLookup.a(58322), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Store).GetField(StringLookup.a(58346), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Optional foreign key, since required is not passed. With ClientSetNull, EF sets the foreign
    /// key of tracked dependents to null when the principal is deleted, instead of deleting them.
    /// </summary>
    public static RuntimeForeignKey CreateStorePriceForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        var runtimeForeignKey = declaringEntityType.AddForeignKey(
            new RuntimeProperty[] { declaringEntityType.FindProperty(StringLookup.a(58355))! },
            principalEntityType.FindKey(new RuntimeProperty[] { principalEntityType.FindProperty(StringLookup.a(58242))! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.ClientSetNull);

        declaringEntityType.AddNavigation(
            StringLookup.a(58241),
            runtimeForeignKey,
            true,
            typeof(Price),
            propertyInfo: typeof(Store).GetProperty(StringLookup.a(58241), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Store).GetField(StringLookup.a(58258), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Adds a many-to-many skip navigation exposed as IReadOnlyCollection&lt;Price&gt; and routed
    /// through the join entity's foreign key. The null-forgiving operator only silences warnings,
    /// so that foreign key must already exist on joinEntityType. The true and false arguments mark
    /// it as a collection that is not on the dependent side.
    /// </summary>
    public static RuntimeSkipNavigation CreateStorePriceSkipNavigation(RuntimeEntityType declaringEntityType, RuntimeEntityType targetEntityType, RuntimeEntityType joinEntityType)
    {
        var skipNavigation = declaringEntityType.AddSkipNavigation(
            StringLookup.a(58292),
            targetEntityType,
            joinEntityType.FindForeignKey(
                new RuntimeProperty[] { joinEntityType.FindProperty(StringLookup.a(64580))! },
                declaringEntityType.FindKey(new RuntimeProperty[] { declaringEntityType.FindProperty(StringLookup.a(64604))! })!,
                declaringEntityType)!,
            true,
            false,
            typeof(IReadOnlyCollection<Price>),
            propertyInfo: typeof(Store).GetProperty(StringLookup.a(58292), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Store).GetField(StringLookup.a(64603), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field);

        // Links the two skip navigations in both directions only when the target already has its
        // counterpart; otherwise Inverse stays unset after this call.
        var inverse = targetEntityType.FindSkipNavigation(StringLookup.a(64616));
        if (inverse != null)
        {
            skipNavigation.Inverse = inverse;
            inverse.Inverse = skipNavigation;
        }

        return skipNavigation;
    }

    /// <summary>
    /// Adds six annotations to the finished entity type: five with null values and one with a
    /// string value.
    /// </summary>
    public static void SetStoreAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation(StringLookup.a(64637), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(64517), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(64531), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(64575), StringLookup.a(64712));
        runtimeEntityType.AddAnnotation(StringLookup.a(64706), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(64750), null);
    }
}
