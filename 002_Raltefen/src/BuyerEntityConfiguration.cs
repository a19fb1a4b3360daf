/*
 * Builds the runtime Entity Framework Core metadata for the Buyer entity: its mapped properties,
 * primary key, index, its required link to Company and its table annotations.
 * CreateBuyerEntityType must run first, because CreateBuyerCompanyForeignKey looks up the Pkpd
 * property it adds. The Company entity type must also already have a key on its own Pkpd property.
 * AddBuyerAnnotations then maps the type to the Buyers table.
 */
using System;
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

internal class BuyerEntityConfiguration
{
    /// <summary>
    /// Each AddProperty call binds a column to both the public property and its backing field, so
    /// EF can read and write state without running property logic. The returned property objects
    /// are reused below to define the key and the index.
    /// </summary>
    public static RuntimeEntityType CreateBuyerEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.Buyer",
            typeof(Buyer),
            baseEntityType);

        // FkFromDb is the primary key. ValueGenerated.Never means the application must supply
        // every value. PropertySaveBehavior.Throw makes EF throw if the key is changed on an
        // entity that has already been saved. BuyerIdConverter turns the BuyerId value object into
        // a type the provider can store.
        var fkFromDb = runtimeEntityType.AddProperty(
            "FkFromDb",
            typeof(BuyerId),
            propertyInfo: typeof(Buyer).GetProperty("FkFromDb", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Buyer).GetField("<FkFromDb>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueGenerated: ValueGenerated.Never,
            valueConverter: new BuyerIdConverter());
        // Precision 19 with scale 2 allows at most 17 digits before the decimal point and 2 after,
        // so 12345.678 is stored rounded to two places. The field lookup targets a non-public
        // field named AmountOwed rather than an auto-property backing field.
        var amountOwed = runtimeEntityType.AddProperty(
            "AmountOwed",
            typeof(Money),
            propertyInfo: typeof(Buyer).GetProperty("AmountOwed", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Buyer).GetField("AmountOwed", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            afterSaveBehavior: PropertySaveBehavior.Save,
            precision: 19,
            scale: 2,
            valueConverter: new MoneyConverter());
        var createdAt = runtimeEntityType.AddProperty(
            "CreatedAt",
            typeof(DateTime),
            propertyInfo: typeof(Buyer).GetProperty("CreatedAt", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Buyer).GetField("<CreatedAt>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            afterSaveBehavior: PropertySaveBehavior.Save);
        // nullable: true lets Name and NameOwner be stored as NULL.
        var name = runtimeEntityType.AddProperty(
            "Name",
            typeof(string),
            propertyInfo: typeof(Buyer).GetProperty("Name", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Buyer).GetField("<Name>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true,
            afterSaveBehavior: PropertySaveBehavior.Save);
        var nameOwner = runtimeEntityType.AddProperty(
            "NameOwner",
            typeof(string),
            propertyInfo: typeof(Buyer).GetProperty("NameOwner", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Buyer).GetField("<NameOwner>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true,
            afterSaveBehavior: PropertySaveBehavior.Save);
        // Pkpd has no property or field info, so it is a shadow property. EF tracks it outside the
        // Buyer class, and it is read and written only through the change tracker. It serves as
        // the foreign key to Company.
        var pkpd = runtimeEntityType.AddProperty(
            "Pkpd",
            typeof(CompanyId),
            afterSaveBehavior: PropertySaveBehavior.Save,
            valueGenerated: ValueGenerated.Never,
            valueConverter: new CompanyIdConverter());
        var pkpdLastUpdate = runtimeEntityType.AddProperty(
            "PkpdLastUpdate",
            typeof(DateTime),
            propertyInfo: typeof(Buyer).GetProperty("PkpdLastUpdate", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Buyer).GetField("<PkpdLastUpdate>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            afterSaveBehavior: PropertySaveBehavior.Save);
        // The nullable DateTime lets this column be empty, unlike PkpdLastUpdate, which always
        // holds a value.
        var pkpdLastUpdateFromPayload = runtimeEntityType.AddProperty(
            "PkpdLastUpdateFromPayload",
            typeof(DateTime?),
            propertyInfo: typeof(Buyer).GetProperty("PkpdLastUpdateFromPayload", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Buyer).GetField("<PkpdLastUpdateFromPayload>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true,
            afterSaveBehavior: PropertySaveBehavior.Save);
        // Without nullable: true this string property is required and cannot be saved as NULL.
        var pkpdOwnerToken = runtimeEntityType.AddProperty(
            "PkpdOwnerToken",
            typeof(string),
            propertyInfo: typeof(Buyer).GetProperty("PkpdOwnerToken", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Buyer).GetField("<PkpdOwnerToken>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            afterSaveBehavior: PropertySaveBehavior.Save);
        var phone = runtimeEntityType.AddProperty(
            "Phone",
            typeof(Phone),
            propertyInfo: typeof(Buyer).GetProperty("Phone", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Buyer).GetField("<Phone>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            afterSaveBehavior: PropertySaveBehavior.Save,
            valueGenerated: ValueGenerated.Never,
            valueConverter: new PhoneConverter());
        // Xin is nullable even though it passes through XinConverter, so a missing value is stored
        // as NULL.
        var xin = runtimeEntityType.AddProperty(
            "Xin",
            typeof(Xin),
            propertyInfo: typeof(Buyer).GetProperty("Xin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Buyer).GetField("<Xin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true,
            afterSaveBehavior: PropertySaveBehavior.Save,
            valueGenerated: ValueGenerated.Never,
            valueConverter: new XinConverter());

        // LazyLoader is a service property that EF injects rather than a mapped column.
        // PreferField sets it through its field when one exists, so lazy-loading proxies can load
        // navigations such as Company on demand.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);
        var key = runtimeEntityType.AddKey(
            new[] { fkFromDb });
        runtimeEntityType.SetPrimaryKey(key);
        // This non-unique index on Pkpd lets many buyers share a company value and speeds lookups
        // by company.
        var index = runtimeEntityType.AddIndex(
            new[] { pkpd },
            unique: false);

        return runtimeEntityType;
    }

    /// <summary>
    /// The foreign key makes Buyer.Pkpd point at the key on Company.Pkpd. unique: false lets one
    /// company have many buyers, and required: true means every buyer must reference an existing
    /// company. With Cascade, deleting a company also deletes its buyers.
    /// </summary>
    public static RuntimeForeignKey CreateBuyerCompanyForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Pkpd") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Pkpd") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: false,
            required: true,
            requiredDependent: false,
            ownership: false);

        // PropertyAccessMode.Field makes EF read and write the private company field directly
        // instead of going through the Company property. eagerLoaded: false leaves the company
        // unloaded unless a query asks for it or lazy loading fetches it.
        declaringEntityType.AddNavigation("Company",
            runtimeForeignKey,
            onDependent: true,
            typeof(Company),
            typeof(Buyer).GetProperty("Company", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            typeof(Buyer).GetField("company", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: false);

        return runtimeForeignKey;
    }

    /// <summary>
    /// A null value leaves schema, view, function and SQL query unset. The only concrete mapping is
    /// the table name Buyers, in the default schema.
    /// </summary>
    public static void AddBuyerAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "Buyers");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
