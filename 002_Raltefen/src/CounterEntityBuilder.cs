/*
 * Builds the EF Core runtime metadata for the InternalCounter entity. It has a long key generated
 * on insert, a CompanyId value-object column stored through a value converter, a string column, a
 * long column, a lazy-loader service property and a non-unique index on the company id.
 * CreateCounterEntityType must run first, because CreateCompanyForeignKey looks up properties on
 * the type it produced and reflects InternalCounter's members for the navigation.
 * AddCounterAnnotations then decorates the finished type. The methods are static and keep no
 * state; each call adds new metadata to the model or entity type passed in.
 */
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

internal class CounterEntityBuilder
{
    /// <summary>
    /// Registers the entity type on model and returns it, so the caller can hand it on to the
    /// foreign-key and annotation methods. When baseEntityType is left at its null default, the
    /// type is a hierarchy root. Snapshot tracking means EF detects changes by comparing against a
    /// copy of the original values, not through notifications.
    /// </summary>
    public static RuntimeEntityType CreateCounterEntityType(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        var entityType = model.AddEntityType(
            StringLookup.a(51751),
            typeof(InternalCounter),
            baseEntityType,
            sharedClrType: false,
            discriminatorProperty: null,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot,
            indexerPropertyInfo: null,
            propertyBag: false,
            discriminatorValue: null);

        // Key column: ValueGenerated.OnAdd lets the store assign the value on insert, and
        // AfterSaveBehavior.Throw makes EF throw if a saved entity's key is changed. PreferField
        // routes reads and writes through the non-public field found by GetField. DeclaredOnly
        // means members inherited from a base class are not found.
        var id = entityType.AddProperty(
            StringLookup.a(51941),
            typeof(long),
            propertyInfo: typeof(InternalCounter).GetProperty(StringLookup.a(51941), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(InternalCounter).GetField(StringLookup.a(51967), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.OnAdd,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Throw);

        // CompanyId is a value object, not a primitive, so EF needs this converter to turn it into
        // a provider value on save and back on materialization. The instance is attached only to
        // the company id property.
        ValueConverter companyIdConverter = new CompanyIdConverter();
        var companyId = entityType.AddProperty(
            StringLookup.a(51851),
            typeof(CompanyId),
            propertyInfo: typeof(InternalCounter).GetProperty(StringLookup.a(51851), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(InternalCounter).GetField(StringLookup.a(51841), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save,
            valueConverter: companyIdConverter);

        // Unlike the key, this and the next column are ValueGenerated.Never with
        // AfterSaveBehavior.Save. The application supplies their values and may change them after
        // the first save. Neither accepts null.
        entityType.AddProperty(
            StringLookup.a(51888),
            typeof(string),
            propertyInfo: typeof(InternalCounter).GetProperty(StringLookup.a(51888), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(InternalCounter).GetField(StringLookup.a(52037), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save);

        entityType.AddProperty(
            StringLookup.a(52084),
            typeof(long),
            propertyInfo: typeof(InternalCounter).GetProperty(StringLookup.a(52084), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(InternalCounter).GetField(StringLookup.a(51973), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            concurrencyToken: false,
            valueGenerated: ValueGenerated.Never,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            afterSaveBehavior: PropertySaveBehavior.Save);

        // Maps no column: EF injects the IProxyLazyLoader into this member, which lets
        // lazy-loading proxies fetch navigations such as the company reference on first access.
        entityType.AddServiceProperty(
            StringLookup.a(52011),
            typeof(IProxyLazyLoader).GetProperty(StringLookup.a(52011), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            null,
            PropertyAccessMode.PreferField);

        // The key must exist on the type before SetPrimaryKey, which selects a key already added;
        // here it is the single id property.
        var key = entityType.AddKey(new[] { id });
        entityType.SetPrimaryKey(key);

        // The null name and unique false give a plain index over companyId, so many counters may
        // share one company.
        entityType.AddIndex(new[] { companyId }, null, false);

        return entityType;
    }

    /// <summary>
    /// Links the counter type to its company. declaringEntityType must be the type returned by
    /// CreateCounterEntityType, since the navigation reflects InternalCounter's members.
    /// principalEntityType must already have a key over the looked-up principal property.
    /// </summary>
    public static RuntimeForeignKey CreateCompanyForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Both properties must already exist, since FindProperty yields null for an unknown name
        // and the ! only suppresses the compiler's nullable warning.
        var dependentProperties = new[] { declaringEntityType.FindProperty(StringLookup.a(50462))! };
        var principalProperties = new[] { principalEntityType.FindProperty(StringLookup.a(50484))! };

        // Cascade removes a company's counters when the company is deleted. required true means
        // every counter needs a company, while unique false and requiredDependent false make it
        // one company to many counters.
        var foreignKey = declaringEntityType.AddForeignKey(
            dependentProperties,
            principalEntityType.FindKey(principalProperties)!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: false,
            required: true,
            requiredDependent: false,
            ownership: false);

        // The Company reference lives on the counter side (onDependent true).
        // PropertyAccessMode.Field makes EF always use the backing field rather than the property.
        // eagerLoaded false leaves loading to explicit includes or the lazy loader.
        declaringEntityType.AddNavigation(
            StringLookup.a(50483),
            foreignKey,
            onDependent: true,
            typeof(Company),
            propertyInfo: typeof(InternalCounter).GetProperty(StringLookup.a(50483), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(InternalCounter).GetField(StringLookup.a(50635), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: false);

        return foreignKey;
    }

    /// <summary>
    /// Adds six annotations to an already built counter type; only the fourth carries a value, the
    /// other five are set to null.
    /// </summary>
    public static void AddCounterAnnotations(RuntimeEntityType entityType)
    {
        entityType.AddAnnotation(StringLookup.a(50640), null);
        entityType.AddAnnotation(StringLookup.a(50680), null);
        entityType.AddAnnotation(StringLookup.a(50566), null);
        entityType.AddAnnotation(StringLookup.a(50578), StringLookup.a(50623));
        entityType.AddAnnotation(StringLookup.a(50767), null);
        entityType.AddAnnotation(StringLookup.a(50779), null);
    }
}
