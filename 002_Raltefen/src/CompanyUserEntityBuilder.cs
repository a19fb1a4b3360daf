/*
 * Defines in a compiled EF Core runtime model the property-bag entity UserCompanies, whose rows
 * pair a CompanyId with a UserId, and links each column to a principal through a required
 * cascading foreign key. AddSharedDictionaryEntityType must run before either foreign key method,
 * since both look up the properties it adds. The annotation method maps the rows to the
 * UserCommonAreaAccs table.
 */
using System.Collections.Generic;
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

internal class CompanyUserEntityBuilder
{
    public static RuntimeEntityType AddSharedDictionaryEntityType(RuntimeModel model, RuntimeEntityType owner = null)
    {
        // As a property bag using the dictionary's indexer, values are stored as dictionary
        // entries keyed by property name instead of in CLR members.
        var runtimeEntityType = model.AddEntityType(
            "UserCompanies",
            typeof(Dictionary<string, object>),
            owner,
            sharedClrType: true,
            indexerPropertyInfo: RuntimeEntityType.FindIndexerProperty(typeof(Dictionary<string, object>)),
            propertyBag: true);

        // Both properties are read and written through the indexer, and Throw forbids changing
        // either after a save because together they form the key.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(CompanyId),
            propertyInfo: runtimeEntityType.FindIndexerPropertyInfo(),
            fieldInfo: null,
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new CompanyIdConverter());

        var compAccessID = runtimeEntityType.AddProperty(
            "CompanyAccessID",
            typeof(UserId),
            propertyInfo: runtimeEntityType.FindIndexerPropertyInfo(),
            fieldInfo: null,
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new UserIdConverter());

        runtimeEntityType.AddServiceProperty(
            "ProxyLazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);

        // Composite key: rows (C1, U1) and (C1, U2) can coexist, but adding (C1, U1) a second time
        // violates the key.
        var key = runtimeEntityType.AddKey(
            new[] { id, compAccessID });
        runtimeEntityType.SetPrimaryKey(key);

        // The key leads with Id, so it does not serve lookups by CompanyAccessID alone; this index
        // covers that column, which is also the first foreign key.
        var idx = runtimeEntityType.AddIndex(
            new[] { compAccessID });

        return runtimeEntityType;
    }

    public static RuntimeForeignKey AddUserForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Deleting the principal whose Id equals a row's CompanyAccessID cascades to every pairing
        // for it; ownership false keeps this a plain relationship, not an owned one.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("CompanyAccessID") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            required: true,
            ownership: false);

        return runtimeForeignKey;
    }

    public static RuntimeForeignKey AddCompanyForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Same pattern on the Id column, so deleting that principal also removes its pairings;
        // with both keys required, a row cannot exist with either side missing.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Id") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            required: true,
            ownership: false);

        return runtimeForeignKey;
    }

    public static void SetEntityAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // The entity name differs from the table name; relational mapping follows TableName, so
        // this type reads and writes UserCommonAreaAccs.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "UserCommonAreaAccs");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
