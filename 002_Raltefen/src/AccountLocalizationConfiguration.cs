/*
 * Describes, for an EF Core RuntimeModel, how a LocalizableString owned by an Account is stored in
 * the Accounts table. The entity method must run before the relationship method, because that
 * method finds Id on both entity types by name. The annotation method then sets the table mapping.
 * The calls share nothing beyond the model objects passed in.
 */
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;

#pragma warning disable 219, 612, 618
#nullable disable

internal class AccountLocalizationConfiguration
{
    public static RuntimeEntityType AddAccountLocalizableStringEntity(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // sharedClrType lets LocalizableString back several entity types, so this name alone tells
        // them apart.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.Account.Accounts#LocalizableString",
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true);

        // Id has no CLR member, so EF keeps its value itself. Throw makes any change after saving
        // fail, and AccountIdConverter maps AccountId to a storable value.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(AccountId),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new AccountIdConverter());

        // DeclaredOnly means _description must be declared on LocalizableString itself, not
        // inherited.
        var description = runtimeEntityType.AddProperty(
            "Description",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("Description", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("_description", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

        var name = runtimeEntityType.AddProperty(
            "Name",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("Name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("_name", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance));

        // Id is both the primary key and, below, the foreign key to Account, giving one text per
        // account.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    /// <summary>
    /// Id on the dependent references the principal Id: a required, unique, owned
    /// link whose text is removed when the owner is deleted.
    /// </summary>
    public static RuntimeForeignKey AddAccountRelationship(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Relies on an Id property and a key on Id already existing on both entity types.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Id") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // Field access writes the loaded text into _accounts directly, and eagerLoaded includes it
        // in each Account query.
        principalEntityType.AddNavigation("Accounts",
            runtimeForeignKey,
            onDependent: false,
            clrType: typeof(LocalizableString),
            propertyInfo: typeof(Account).GetProperty("Accounts", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Account).GetField("_accounts", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void ApplyAccountAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Null leaves the function, schema, SQL query and view unset, so only TableName decides
        // where rows go.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "Accounts");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
