/*
 * Describes the Address of a Store as an owned, one-to-one part of Store, keyed by a shadow
 * StoreId and mapped to the Store table. CreateEntityType has to run first so that
 * AddStoreForeignKey can find StoreId by name. FindProperty returns null when a property is
 * absent, and the ! only silences the nullable warning.
 */
using System.Reflection;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable enable

/// <summary>
/// Address owned by a Store. The same Address CLR type is registered once per owner as a
/// shared-type entity, each under a model name of its own.
/// </summary>
internal class StoreAddressModel
{
    public static RuntimeEntityType CreateEntityType(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.Store.Address#Address",
            typeof(Address),
            baseEntityType,
            sharedClrType: true);

        // StoreId has no CLR member on Address. As a shadow property it serves as both the primary
        // key and the foreign key, so a store holds at most one address, and Throw forbids
        // changing it after the row is saved.
        var storeId = runtimeEntityType.AddProperty(
            "StoreId",
            typeof(StoreId),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new StoreIdConverter());

        // Lets the EF proxy lazy loader be injected into Address instances.
        var lazyLoader = runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        var key = runtimeEntityType.AddKey(
            new[] { storeId });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey AddStoreForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // The link is owned, unique and required on both ends, with Cascade delete: removing a
        // Store removes its address, and a Store is expected to carry one.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("StoreId")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // The navigation is declared on Store and accessed through the backing field of its
        // Address property. eagerLoaded brings the address along with Store queries.
        var address = principalEntityType.AddNavigation("Address",
            runtimeForeignKey,
            onDependent: false,
            typeof(Address),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.Store).GetProperty("Address", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.Store).GetField("<Address>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void SetAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        // The address data maps to the table named Store, and the null annotations leave the
        // schema, view, function and SQL query unset.
        runtimeEntityType.AddAnnotation("Relational:TableName", "Store");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
