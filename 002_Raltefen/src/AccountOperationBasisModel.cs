/*
 * Builds the runtime metadata for the AccountOperationBasis entity in an Entity Framework Core
 * model: its properties, primary key, index, optional link to Company and relational table
 * mapping. CreateEntityType must run first, because AddCompanyForeignKey finds the CompanyId
 * property by name and looks up the principal's key on Id. FindProperty returns null when a
 * property is absent, and the ! only silences the nullable warning. The Company navigation is
 * wired to the private field _company, so EF reads and writes that field rather than the Company
 * property.
 */
using System;
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable enable

internal class AccountOperationBasisModel
{
    /// <summary>
    /// Registers the entity under its full type name; baseEntityType stays null unless the caller
    /// places it in an inheritance hierarchy.
    /// </summary>
    public static RuntimeEntityType CreateEntityType(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.AccountOperationBasis",
            typeof(AccountOperationBasis),
            baseEntityType);

        // Id is the primary key. PropertySaveBehavior.Throw makes EF throw if the Id of a saved
        // entity is changed, and the converter maps the AccountOperationBasisId value object to a
        // type the database provider can store.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(AccountOperationBasisId),
            propertyInfo: typeof(AccountOperationBasis).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(AccountOperationBasis).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new AccountOperationBasisIdConverter());

        var type = runtimeEntityType.AddProperty(
            "Type",
            typeof(AccountOperationBasisType),
            propertyInfo: typeof(AccountOperationBasis).GetProperty("Type", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(AccountOperationBasis).GetField("<Type>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // CompanyId has no CLR member, so it is a shadow property that EF tracks by itself. It is
        // nullable because the Company link is optional.
        var companyId = runtimeEntityType.AddProperty(
            "CompanyId",
            typeof(CompanyId),
            nullable: true,
            valueConverter: new CompanyIdConverter());

        var type0 = runtimeEntityType.AddProperty(
            "Type0",
            typeof(AccountOperationType),
            propertyInfo: typeof(AccountOperationBasis).GetProperty("Type0", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(AccountOperationBasis).GetField("<Type0>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // Service property through which the EF proxy lazy loader is injected into each entity
        // instance.
        var lazyLoader = runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        // Non-unique index on CompanyId, the column behind the foreign key added in
        // AddCompanyForeignKey; many rows may share one company.
        var index = runtimeEntityType.AddIndex(
            new[] { companyId });

        return runtimeEntityType;
    }

    /// <summary>
    /// ClientSetNull means that when a Company is deleted, EF sets CompanyId to null only on the
    /// dependents it is tracking, and no cascade is configured in the database. With required set
    /// to false, a row can exist with no Company.
    /// </summary>
    public static RuntimeForeignKey AddCompanyForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("CompanyId")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.ClientSetNull,
            unique: false,
            required: false,
            requiredDependent: false,
            ownership: false);

        var company = declaringEntityType.AddNavigation("Company",
            runtimeForeignKey,
            onDependent: true,
            typeof(Company),
            propertyInfo: typeof(AccountOperationBasis).GetProperty("Company", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(AccountOperationBasis).GetField("_company", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: false);

        return runtimeForeignKey;
    }

    public static void SetAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // The null values leave the function, schema, SQL query and view unset, so only the table
        // name AccountOperationBasis drives the mapping.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "AccountOperationBasis");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
