/*
 * Registers in a compiled Entity Framework Core runtime model an owned entity type named
 * BuyerBalanceItem, whose CLR type is DocumentLink, and ties it to its owner by a shared key.
 * AddBuyerBalanceItemLinkEntityType must run first, because the foreign key method looks up the Id
 * property that it creates. The principal must also already have a key on its own Id. The
 * annotation method then maps the type to the BuyerBalanceItem table.
 */
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Entities.Entries;
using Raltefen.Connector.Domain.Entities.Masters;
using Raltefen.Connector.Domain.Entities.Plugins;
using Raltefen.Connector.Domain.Entities.Prints;
using Raltefen.Connector.Domain.Entities.Salesmen;
using Raltefen.Connector.Domain.Entities.Scales;
using Raltefen.Connector.Domain.Entities.Stocks;
using Raltefen.Connector.Domain.Entities.Syncs;
using Raltefen.Connector.Domain.Entities.UoMs;
using Raltefen.Connector.Domain.Entities.Users;
using Raltefen.Connector.Domain.Entities.Weights;
using Raltefen.Connector.Domain.Entities.ZCurrencies;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Domain.ValueObjects.Items;
using Raltefen.Connector.Domain.ValueObjects.Payments;
using Raltefen.Connector.Domain.ValueObjects.Syncs;
using Raltefen.Connector.Domain.ValueObjects.VAT;
using Raltefen.Connector.Infrastructure.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618

#nullable disable

internal class BuyerBalanceItemLinkBuilder
{
    public static RuntimeEntityType AddBuyerBalanceItemLinkEntityType(RuntimeModel model, RuntimeEntityType owner = null)
    {
        // sharedClrType is true because DocumentLink backs more than one entity type in this
        // model, so this string name, not the CLR type, identifies this registration.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.BuyerBalanceItem",
            typeof(DocumentLink),
            owner,
            sharedClrType: true);

        // With no CLR property or field, Id is a shadow property whose value EF keeps itself; it
        // is both primary key and foreign key to the owner, and Throw makes changing it after a
        // save fail.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(BuyerBalanceItemId),
            propertyInfo: null,
            fieldInfo: null,
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new BuyerBalanceItemIdConverter());

        // The compiler-generated backing field of the DocumentNo auto-property is looked up by
        // name so PreferField can bypass the setter; if DocumentNo stops being an auto-property,
        // this lookup finds no field.
        var propertyInfo = typeof(DocumentLink).GetProperty("DocumentNo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        var fieldInfo = typeof(DocumentLink).GetField("<DocumentNo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        runtimeEntityType.AddProperty(
            "DocumentNo",
            typeof(DocumentId),
            propertyInfo,
            fieldInfo,
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            valueConverter: new DocumentIdConverter());

        var documentPropTypePropertyInfo = typeof(DocumentLink).GetProperty("DocumentType", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        var documentPropTypeFieldInfo = typeof(DocumentLink).GetField("<DocumentType>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        runtimeEntityType.AddProperty(
            "DocumentType",
            typeof(DocumentType),
            documentPropTypePropertyInfo,
            documentPropTypeFieldInfo,
            propertyAccessMode: PropertyAccessMode.PreferField);

        // Lets lazy-loading proxies receive their loader when EF creates instances of this type.
        runtimeEntityType.AddServiceProperty(
            "ProxyLazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);

        // The key is the single shadow Id, so together with the unique foreign key each owner has
        // at most one link row.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey AddBuyerBalanceItemForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // The dependent's Id points at the principal's Id key, giving a shared-key one-to-one:
        // ownership makes the link part of the owner, Cascade removes it with the owner, and
        // requiredDependent false lets an owner exist without one.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Id") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: false,
            ownership: true);

        // The navigation name and its CLR property come from StringLookup.a with the same
        // argument, so they match; the backing field uses another argument. Field access sets the
        // navigation through that field, and eagerLoaded loads the link with every owner query.
        principalEntityType.AddNavigation(StringLookup.a(13601),
            runtimeForeignKey,
            onDependent: false,
            typeof(DocumentLink),
            typeof(BuyerBalanceItem).GetProperty(StringLookup.a(13601), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            typeof(BuyerBalanceItem).GetField(StringLookup.a(14162), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void SetBuyerBalanceItemLinkAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Only TableName gets a value; nulling the function, SQL query and view annotations keeps
        // the type mapped to a plain table.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "BuyerBalanceItem");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
