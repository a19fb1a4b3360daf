/*
 * Registers the shared Address type once more, as an owned one-to-one part of Warehouse keyed by a
 * shadow WarehouseId and mapped to the Warehouse table. CreateEntityType adds the key property.
 * AddWarehouseForeignKey then finds that property by name, links it to the Id key of the Warehouse
 * and adds the Warehouse.Address navigation. SetAnnotations sets the table mapping.
 */
using System.Reflection;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable enable

internal class WarehouseAddressModel
{
    public static RuntimeEntityType CreateEntityType(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        // The name Warehouse.Address#Address keeps this registration apart from the Company and
        // Store copies of the same CLR type.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.Warehouse.Address#Address",
            typeof(Address),
            baseEntityType,
            sharedClrType: true);

        // WarehouseId, a shadow property, is the whole primary key and also the foreign key, which
        // limits each warehouse to one address. It cannot change once the row is saved.
        var warehouseId = runtimeEntityType.AddProperty(
            "WarehouseId",
            typeof(WarehouseId),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new WarehouseIdConverter());

        var lazyLoader = runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        var key = runtimeEntityType.AddKey(
            new[] { warehouseId });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey AddWarehouseForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Cascade together with ownership deletes the address along with its Warehouse. Unique and
        // required make the link one-to-one and mandatory.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("WarehouseId")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // The navigation sits on Warehouse and is set through the backing field of its Address
        // property. Eager loading fetches the address with Warehouse queries.
        var address = principalEntityType.AddNavigation("Address",
            runtimeForeignKey,
            onDependent: false,
            typeof(Address),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.Warehouse).GetProperty("Address", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.Warehouse).GetField("<Address>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void SetAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        // The null annotations leave the schema, view, function and SQL query unset, so only the
        // table name Warehouse applies.
        runtimeEntityType.AddAnnotation("Relational:TableName", "Warehouse");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
