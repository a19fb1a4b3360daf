/*
 * Builds Entity Framework Core runtime metadata for the Shift entity. CreateShiftEntityType
 * registers the type with its properties, a lazy-loading service property, an Id primary key and
 * one index per foreign-key column. The four Add…ForeignKey methods then use FindProperty to look
 * up those property names and link each one to the "Id" key of a principal type, adding a
 * navigation on Shift. ApplyEntityAnnotations maps the type to the "Shifts" table.
 * CreateShiftEntityType has to run before the foreign-key methods, and each principal type needs
 * an "Id" property and key by then.
 */
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 162

internal class ShiftEntityTypeBuilder
{
    public static RuntimeEntityType CreateShiftEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // sharedClrType false registers Shift as the only entity type for its CLR type, under the
        // fully qualified name given here.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.CustomerDisplay.Domain.Entities.Shift",
            typeof(Shift),
            baseEntityType,
            sharedClrType: false);

        // The key is never generated by the store, so the application must set it before saving.
        // afterSaveBehavior Throw makes changing it on a saved entity raise an error. The backing
        // field is found by the compiler's auto-property name "<Id>k__BackingField", and
        // ShiftIdConverter turns the ShiftId value into a provider value.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(ShiftId),
            propertyInfo: typeof(Shift).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Shift).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
            beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
            valueConverter: new ShiftIdConverter());

        // Precision 19 with scale 2 allows 17 digits before the decimal point and 2 after, so
        // 12345.67 fits and 0.005 cannot be stored exactly. MoneyConverter turns Money into the
        // stored value.
        var initialFund = runtimeEntityType.AddProperty(
            "InitialFund",
            typeof(Money),
            propertyInfo: typeof(Shift).GetProperty("InitialFund", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Shift).GetField("<InitialFund>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
            beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
            precision: 19,
            scale: 2,
            valueConverter: new MoneyConverter());

        // With no property or field info, CashboxId is a shadow property: EF keeps its value in
        // change tracking, not on the Shift object. It backs the required Cashbox foreign key.
        var cashboxId = runtimeEntityType.AddProperty(
            "CashboxId",
            typeof(CashboxId),
            propertyInfo: null,
            fieldInfo: null,
            valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
            beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
            valueConverter: new CashboxIdConverter());

        // nullable true makes this shadow column optional, so a shift can exist without a cashier.
        // This matches the cashier foreign key, which is not marked required.
        var cashierId = runtimeEntityType.AddProperty(
            "CashierId",
            typeof(EmployeeId),
            propertyInfo: null,
            fieldInfo: null,
            nullable: true,
            valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
            beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
            valueConverter: new EmployeeIdConverter());

        // This shadow property backs the required Company foreign key and, like CashboxId, is
        // non-nullable.
        var companyId = runtimeEntityType.AddProperty(
            "CompanyId",
            typeof(CompanyId),
            propertyInfo: null,
            fieldInfo: null,
            valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
            beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
            valueConverter: new CompanyIdConverter());

        // Unlike the shadow foreign-key columns, ShiftNumber maps to a real public property with
        // its backing field and uses its own converter.
        var shiftNumber = runtimeEntityType.AddProperty(
            "ShiftNumber",
            typeof(ShiftNumber),
            propertyInfo: typeof(Shift).GetProperty("ShiftNumber", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Shift).GetField("<ShiftNumber>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
            beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
            valueConverter: new ShiftNumberConverter());

        // Non-nullable; its foreign key uses Restrict on delete, so deleting a supervisor still
        // referenced by a shift is refused.
        var supervisorId = runtimeEntityType.AddProperty(
            "SupervisorId",
            typeof(EmployeeId),
            propertyInfo: null,
            fieldInfo: null,
            valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
            beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
            valueConverter: new EmployeeIdConverter());

        // Registers the LazyLoader that the EF proxies package injects into proxy instances. This
        // lets navigations such as Cashier load on first access. PreferField sets the access mode
        // EF uses for it.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            propertyInfo: typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: null,
            propertyAccessMode: PropertyAccessMode.PreferField);

        // A single-column key on Id; the foreign-key methods expect each principal type to have
        // the same kind of key on its own "Id".
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        // The four indexes below cover the four foreign-key columns, one index each, so joins and
        // lookups by each principal are supported.
        runtimeEntityType.AddIndex(
            new[] { cashboxId });

        runtimeEntityType.AddIndex(
            new[] { cashierId });

        runtimeEntityType.AddIndex(
            new[] { companyId });

        runtimeEntityType.AddIndex(
            new[] { supervisorId });

        return runtimeEntityType;
    }

    /// <summary>
    /// Links CashboxId to the Cashbox "Id" key as a required relationship. ClientSetNull leaves the
    /// store without a cascade, and EF handles tracked dependents on the client side when a
    /// principal is deleted.
    /// </summary>
    public static RuntimeForeignKey AddCashboxForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
#pragma warning disable 219
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("CashboxId") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.ClientSetNull,
            required: true);

        // onDependent true puts the Cashbox navigation on Shift. PropertyAccessMode.Field makes EF
        // read and write the backing field directly, skipping the property's getter and setter.
        declaringEntityType.AddNavigation("Cashbox", runtimeForeignKey, onDependent: true, typeof(Cashbox), typeof(Shift).GetProperty("Cashbox", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Shift).GetField("<Cashbox>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.Field);
        return runtimeForeignKey;
    }

    /// <summary>
    /// Optional relationship on the nullable CashierId. Restrict blocks deleting an Employee that a
    /// shift still points to as cashier.
    /// </summary>
    public static RuntimeForeignKey AddEmployeeForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
#pragma warning disable 219
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("CashierId") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Restrict);

        // The Cashier navigation goes through its compiler-named backing field, like the other
        // navigations in this type.
        declaringEntityType.AddNavigation("Cashier", runtimeForeignKey, onDependent: true, typeof(Employee), typeof(Shift).GetProperty("Cashier", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Shift).GetField("<Cashier>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.Field);
        return runtimeForeignKey;
    }

    /// <summary>
    /// Required link from the CompanyId shadow column to the Company "Id" key, using the same
    /// ClientSetNull behaviour as the cashbox link.
    /// </summary>
    public static RuntimeForeignKey AddCompanyForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
#pragma warning disable 219
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("CompanyId") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.ClientSetNull,
            required: true);

        declaringEntityType.AddNavigation("Company", runtimeForeignKey, onDependent: true, typeof(Company), typeof(Shift).GetProperty("Company", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Shift).GetField("<Company>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.Field);
        return runtimeForeignKey;
    }

    /// <summary>
    /// A second foreign key to the same Employee principal as the cashier link. The two are kept
    /// apart only by their columns and navigation names, SupervisorId/Supervisor versus
    /// CashierId/Cashier.
    /// </summary>
    public static RuntimeForeignKey AddReferenceEmployeeForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
#pragma warning disable 219
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("SupervisorId") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Restrict);

        // The Supervisor navigation uses field access on Shift, just like the Cashier navigation.
        declaringEntityType.AddNavigation("Supervisor", runtimeForeignKey, onDependent: true, typeof(Employee), typeof(Shift).GetProperty("Supervisor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Shift).GetField("<Supervisor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.Field);
        return runtimeForeignKey;
    }

    /// <summary>
    /// Adds three annotations named via StringLookup with null values, then the relational mapping
    /// annotations.
    /// </summary>
    public static void ApplyEntityAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation(StringLookup.Get(57882), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(57890), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(57904), null);
        // Maps Shift to the "Shifts" table; the null view name and view schema mean it is not
        // mapped to a view.
        runtimeEntityType.AddAnnotation("Relational:TableName", "Shifts");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
