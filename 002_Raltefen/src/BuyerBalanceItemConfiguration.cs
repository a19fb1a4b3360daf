/*
 * Builds the EF Core runtime metadata for the BuyerBalanceItem entity inside a prebuilt
 * RuntimeModel. ConfigureBuyerBalanceItem registers the entity's columns, primary key and indexes,
 * and returns the entity type. The four foreign-key methods then link that type to Account, Buyer,
 * Company and Employee by looking up properties by name, so they must run after it, and after each
 * principal type has its Id key. ApplyAnnotations maps the type to its table. The steps share no
 * state except the RuntimeEntityType that the caller passes between them.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Proxies.Internal;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore.ValueGeneration;

#pragma warning disable 219, 612, 618

/// <summary>
/// Holds only static methods and keeps no fields, so every call works only on the model objects
/// passed in.
/// </summary>
internal class BuyerBalanceItemConfiguration
{
    /// <summary>
    /// When baseEntityType is null, the entity has no inheritance base. The returned entity type is
    /// the declaringEntityType that the foreign-key methods and ApplyAnnotations later expect.
    /// </summary>
    public static RuntimeEntityType ConfigureBuyerBalanceItem(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.BuyerBalanceItem",
            typeof(BuyerBalanceItem),
            baseEntityType);

        // The key is set once and cannot change: afterSaveBehavior Throw makes EF Core raise an
        // exception if Id is modified after the entity has been saved. The converter turns the
        // BuyerBalanceItemId wrapper into a type the provider can store, and PreferField makes EF
        // read and write the compiler-generated backing field instead of the property accessor.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(BuyerBalanceItemId),
            typeof(BuyerBalanceItem).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(BuyerBalanceItem).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            PropertyAccessMode.PreferField,
            nullable: false,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new BuyerBalanceItemIdConverter());

        // No CLR property or field is passed, so EF Core keeps this as a shadow property whose
        // value lives in the change tracker. It is nullable, which matches the optional Account
        // relationship added in AddAccountForeignKey.
        var accountId = runtimeEntityType.AddProperty(
            "AccountId",
            typeof(AccountId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            valueConverter: new AccountIdConverter());

        // Precision 19 with scale 2 leaves 17 digits before the decimal point. For example, the
        // largest value that fits is 99,999,999,999,999,999.99. The backing-field name is used
        // exactly as it stands; if the GetField lookup finds no field, the null-forgiving operator
        // passes null on without complaint.
        var amount = runtimeEntityType.AddProperty(
            "Amount",
            typeof(Money),
            typeof(BuyerBalanceItem).GetProperty("Amount", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(BuyerBalanceItem).GetField("<<Amount>P>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            PropertyAccessMode.PreferField,
            nullable: false,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            precision: 19,
            scale: 2,
            valueConverter: new MoneyConverter());

        var assignedDatetime = runtimeEntityType.AddProperty(
            "AssignedDatetime",
            typeof(Money),
            typeof(BuyerBalanceItem).GetProperty("AssignedDatetime", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(BuyerBalanceItem).GetField("<AssignedDatetime>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            PropertyAccessMode.PreferField,
            nullable: false,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            precision: 19,
            scale: 2,
            valueConverter: new MoneyConverter());

        // Like AccountId, this is a shadow property with no CLR member, but it is non-nullable.
        // That matches the required Buyer relationship.
        var buyerId = runtimeEntityType.AddProperty(
            "BuyerId",
            typeof(BuyerId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            valueConverter: new BuyerIdConverter());

        // This is a plain nullable string, so no value converter is needed.
        var comment = runtimeEntityType.AddProperty(
            "Comment",
            typeof(string),
            typeof(BuyerBalanceItem).GetProperty("Comment", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(BuyerBalanceItem).GetField("<Comment>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            PropertyAccessMode.PreferField,
            nullable: true);

        // A shadow, non-nullable key column. AddCompanyForeignKey finds it later by the name
        // "CompanyId".
        var companyId = runtimeEntityType.AddProperty(
            "CompanyId",
            typeof(CompanyId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            valueConverter: new CompanyIdConverter());

        // A shadow, non-nullable key column. AddEmployeeForeignKey finds it later by the name
        // "EmployeeId".
        var employeeId = runtimeEntityType.AddProperty(
            "EmployeeId",
            typeof(EmployeeId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            valueConverter: new EmployeeIdConverter());

        // No converter is given for the enum, so it is stored the way the provider maps
        // BuyerBalanceOperationType by default.
        var operationType = runtimeEntityType.AddProperty(
            "OperationType",
            typeof(BuyerBalanceOperationType),
            typeof(BuyerBalanceItem).GetProperty("OperationType", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(BuyerBalanceItem).GetField("<OperationType>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            PropertyAccessMode.PreferField,
            nullable: false,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save);

        var paymentDate = runtimeEntityType.AddProperty(
            "PaymentDate",
            typeof(Money),
            typeof(BuyerBalanceItem).GetProperty("PaymentDate", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(BuyerBalanceItem).GetField("<PaymentDate>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            PropertyAccessMode.PreferField,
            nullable: false,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            precision: 19,
            scale: 2,
            valueConverter: new MoneyConverter());

        // A service property is filled in by EF Core rather than mapped to a column. It supplies
        // the lazy loader through the proxy interface's LazyLoader property.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            propertyAccessMode: PropertyAccessMode.PreferField);

        // A single-column key on Id. Each foreign-key method looks up the principal's key the same
        // way, by its Id property.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        // Each of the four foreign-key columns gets its own single-column index. The returned
        // index objects are not used further in this method.
        var index = runtimeEntityType.AddIndex(
            new[] { accountId });

        var index0 = runtimeEntityType.AddIndex(
            new[] { buyerId });

        var index1 = runtimeEntityType.AddIndex(
            new[] { companyId });

        var index2 = runtimeEntityType.AddIndex(
            new[] { employeeId });

        return runtimeEntityType;
    }

    /// <summary>
    /// This must run after ConfigureBuyerBalanceItem has added AccountId, and after the principal
    /// type has a key on its Id property. The ! operators only silence null warnings, so a missing
    /// property or key is not caught here.
    /// </summary>
    public static RuntimeForeignKey AddAccountForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // With ClientSetNull and no required flag, the relationship is optional. If an Account is
        // deleted, EF Core sets AccountId to null on tracked dependents in memory, but the
        // database itself does not cascade.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("AccountId")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.ClientSetNull);

        // onDependent true puts the Account navigation on BuyerBalanceItem, the side that holds
        // the foreign key. PropertyAccessMode.Field means EF always uses the backing field rather
        // than the property's getter and setter.
        var account = declaringEntityType.AddNavigation("Account",
            runtimeForeignKey,
            onDependent: true,
            typeof(Account),
            propertyInfo: typeof(BuyerBalanceItem).GetProperty("Account", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(BuyerBalanceItem).GetField("<Account>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field);

        return runtimeForeignKey;
    }

    public static RuntimeForeignKey AddBuyerForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Required with Cascade means every item must reference a Buyer, and deleting that Buyer
        // also deletes its balance items.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("BuyerId")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            required: true);

        // The navigation is on the dependent side and accessed only through its backing field. It
        // mirrors the Account navigation.
        var buyer = declaringEntityType.AddNavigation("Buyer",
            runtimeForeignKey,
            onDependent: true,
            typeof(Buyer),
            propertyInfo: typeof(BuyerBalanceItem).GetProperty("Buyer", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(BuyerBalanceItem).GetField("<Buyer>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field);

        return runtimeForeignKey;
    }

    public static RuntimeForeignKey AddCompanyForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Required cascade: deleting a Company removes its balance items, and CompanyId can never
        // be null.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("CompanyId")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            required: true);

        var company = declaringEntityType.AddNavigation("Company",
            runtimeForeignKey,
            onDependent: true,
            typeof(Company),
            propertyInfo: typeof(BuyerBalanceItem).GetProperty("Company", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(BuyerBalanceItem).GetField("<Company>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field);

        return runtimeForeignKey;
    }

    public static RuntimeForeignKey AddEmployeeForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Required cascade: deleting an Employee removes the balance items that reference it.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("EmployeeId")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            required: true);

        var employee = declaringEntityType.AddNavigation("Employee",
            runtimeForeignKey,
            onDependent: true,
            typeof(Employee),
            propertyInfo: typeof(BuyerBalanceItem).GetProperty("Employee", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(BuyerBalanceItem).GetField("<Employee>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field);

        return runtimeForeignKey;
    }

    public static void ApplyAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Null values for function, schema, SQL query and view mean the entity maps to none of
        // these and uses the default schema.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        // Rows for this entity are stored in the BuyerBalances table.
        runtimeEntityType.AddAnnotation("Relational:TableName", "BuyerBalances");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
