/*
 * Registers the Address value object as an owned part of Company, keyed by a shadow CompanyId and
 * mapped to the Company table. CreateEntityType must run before AddCompanyForeignKey, which looks
 * up CompanyId by name. The Company entity type must already have its key on Id.
 */
using System.Reflection;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable enable

internal class CompanyAddressModel
{
    /// <summary>
    /// sharedClrType lets the one Address CLR type appear several times in the model. The model
    /// name Company.Address#Address tells this copy apart from the others.
    /// </summary>
    public static RuntimeEntityType CreateEntityType(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.Company.Address#Address",
            typeof(Address),
            baseEntityType,
            sharedClrType: true);

        // CompanyId is both the primary key and the foreign key, so each company has at most one
        // address. Throw stops the value from changing once the row is saved.
        var companyId = runtimeEntityType.AddProperty(
            "CompanyId",
            typeof(CompanyId),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new CompanyIdConverter());

        var lazyLoader = runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        var key = runtimeEntityType.AddKey(
            new[] { companyId });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey AddCompanyForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // With ownership, Cascade, unique and required all set, the address is deleted along with
        // its company, and the one-to-one link must be present on both sides.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("CompanyId")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // The navigation lives on Company, not on Address. Because it is eager-loaded, Company
        // queries bring the address along without an Include.
        var address = principalEntityType.AddNavigation("Address",
            runtimeForeignKey,
            onDependent: false,
            typeof(Address),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.Company).GetProperty("Address", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.Company).GetField("<Address>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void SetAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        // The address is mapped to the table named Company rather than to a table of its own.
        runtimeEntityType.AddAnnotation("Relational:TableName", "Company");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
