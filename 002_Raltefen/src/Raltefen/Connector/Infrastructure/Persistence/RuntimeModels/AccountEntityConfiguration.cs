/*
 * Registers the Account entity in the EF Core runtime model. It adds the properties with their
 * value converters, the lazy-loader service slot, the Id primary key and a non-unique index on
 * CompanyId, and it sets the table annotations in a separate method. AddAccountEntityType returns
 * the entity type that AddAccountAnnotations and AddAccountCompanyForeignKey then work on, so it
 * has to be called first. The property names added here, such as "Id" and "CompanyId", must match
 * the names looked up with FindProperty elsewhere.
 */
using System;
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Domain.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking;
#pragma warning disable 219, 612, 618
#nullable disable

namespace Raltefen.Connector.Infrastructure.Persistence.RuntimeModels
{
    internal partial class AccountEntityConfiguration
    {
        public static RuntimeEntityType AddAccountEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The entity is named by its fully qualified type name. A null baseEntityType
            // registers Account with no base entity.
            var runtimeEntityType = model.AddEntityType(
                "Raltefen.Connector.Domain.Entities.Account",
                typeof(Account),
                baseEntityType);

            // AccountIdConverter turns the strongly typed id into a storable value.
            // PropertySaveBehavior.Throw makes SaveChanges throw if Id is changed on an entity
            // that has already been saved.
            var idProperty = runtimeEntityType.AddProperty(
                "Id",
                typeof(AccountId),
                valueConverter: new AccountIdConverter(),
                propertyInfo: typeof(Account).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Account).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw);

            // Precision 19 with scale 2 allows 19 digits in total, 2 of them after the point. For
            // example, 1234567.89 fits, with up to 17 digits before the point. MoneyConverter maps
            // Money to that stored number.
            var balanceProperty = runtimeEntityType.AddProperty(
                "Balance",
                typeof(Money),
                propertyInfo: typeof(Account).GetProperty("Balance", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Account).GetField("<Balance>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                precision: 19,
                scale: 2,
                valueConverter: new MoneyConverter());

            // No property or field backs CompanyId, so it is a shadow property. Its value lives in
            // the change tracker and is filled through the Company relationship.
            var companyIdProperty = runtimeEntityType.AddProperty(
                "CompanyId",
                typeof(CompanyId),
                valueConverter: new CompanyIdConverter(),
                propertyInfo: null,
                fieldInfo: null);

            var isActiveProperty = runtimeEntityType.AddProperty(
                "IsActive",
                typeof(bool),
                propertyInfo: typeof(Account).GetProperty("IsActive", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Account).GetField("<IsActive>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var typeProperty = runtimeEntityType.AddProperty(
                "Type",
                typeof(AccountType),
                propertyInfo: typeof(Account).GetProperty("Type", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Account).GetField("<Type>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var usesCreditProperty = runtimeEntityType.AddProperty(
                "UsesCredit",
                typeof(bool),
                propertyInfo: typeof(Account).GetProperty("UsesCredit", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Account).GetField("<UsesCredit>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // LazyLoader is the lazy-loading proxy's service slot, filled in by EF Core and never
            // mapped to a column.
            runtimeEntityType.AddServiceProperty(
                "LazyLoader",
                typeof(IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: null,
                propertyAccessMode: PropertyAccessMode.PreferField);

            // The key consists of Id alone.
            var key = runtimeEntityType.AddKey(
                new[] { idProperty });
            // Every Account row is identified by its converted Id from here on.
            runtimeEntityType.SetPrimaryKey(key);

            // The index speeds up finding a company's accounts. It is non-unique because one
            // company can own many accounts.
            var index = runtimeEntityType.AddIndex(
                new[] { companyIdProperty },
                unique: false);

            return runtimeEntityType;
        }

        public static void AddAccountAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null function, query and SQL annotations, together with the null view name
            // further down, leave the entity mapped only to the Accounts table.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:Sql", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Accounts");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            // Autoincrement is left unset for this entity.
            runtimeEntityType.AddAnnotation("Sqlite:Autoincrement", null);
        }
    }
}
