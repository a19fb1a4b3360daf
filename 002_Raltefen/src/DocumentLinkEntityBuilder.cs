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

internal class DocumentLinkEntityBuilder
{
    public static RuntimeEntityType AddDocumentLinkEntityType(RuntimeModel model, RuntimeEntityType owner = null)
    {
        // DocumentLink also backs the BuyerBalanceItem registration in
        // BuyerBalanceItemLinkBuilder, so sharedClrType is set and this distinct name tells the
        // two apart.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.ValueObjects.DocumentLink",
            typeof(DocumentLink),
            owner,
            sharedClrType: true);

        // Id is a shadow property with no CLR member; it goes through the same DocumentIdConverter
        // as DocumentNo, and Throw rejects changing it once saved.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(DocumentId),
            propertyInfo: null,
            fieldInfo: null,
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new DocumentIdConverter());

        var propertyInfo = typeof(DocumentLink).GetProperty("DocumentNo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        // The auto-property's compiler-generated backing field, found by name, lets PreferField
        // write DocumentNo without its setter.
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

        runtimeEntityType.AddServiceProperty(
            "ProxyLazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);

        // The single shadow Id is the key, so each principal key value maps to at most one link.
        var runtimeKey = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(runtimeKey);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey AddReturnSellDocumentForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Id") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("ToDocumentId") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        principalEntityType.AddNavigation("ToDocumentDocumentNo",
            runtimeForeignKey,
            onDependent: false,
            typeof(DocumentLink),
            typeof(ReturnSellDocument).GetProperty("ToDocumentDocumentNo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            typeof(ReturnSellDocument).GetField("<ToDocumentDocumentNo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void SetReturnSellDocumentLinkAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Only TableName is set; null function, SQL query and view annotations keep the mapping on
        // the InvoiceDocument table.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "InvoiceDocument");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
