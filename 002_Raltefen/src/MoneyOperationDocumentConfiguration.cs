/// <summary>
/// Registers the MoneyOperationDocument entity in an Entity Framework Core runtime model by mapping
/// its columns, key, indexes, relationships and annotations. CreateMoneyOperationDocument builds
/// the entity type and returns it. AddAccountForeignKey, AddAccountOperationBasisForeignKey and
/// ApplyAnnotations then each take that same RuntimeEntityType and add to it. The foreign-key
/// methods look up properties by name on both sides, so they can only run after this entity's
/// properties exist and after the Account and AccountOperationBasis types have their keys. Every
/// name passed to EF comes from StringLookup.a, so the mapped names depend on that table.
/// </summary>
internal class MoneyOperationDocumentConfiguration
{
    /// <summary>
    /// Adds the entity type to model, under baseEntityType when one is given. It then registers
    /// each column with its CLR type, accessor members and converter. The returned type has its
    /// primary key and two indexes set but no foreign keys yet.
    /// </summary>
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType CreateMoneyOperationDocument(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
    {
        var moneyOperationDocument = model.AddEntityType(
            StringLookup.a(14425),
            typeof(Raltefen.Connector.Domain.Entities.MoneyOperationDocument),
            baseEntityType);

        // Each PropertyInfo and FieldInfo lookup uses DeclaredOnly, so the member must be declared
        // on the named class itself; an inherited member is not found and the lookup yields null.
        // PreferField lets EF write the backing field directly, and Throw makes saving fail if
        // this key value is changed after the row has been saved.
        var id = moneyOperationDocument.AddProperty(
            StringLookup.a(14470),
            typeof(Raltefen.Connector.Domain.ValueObjects.Ids.DocumentId),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.Documents.BaseDocument).GetProperty(StringLookup.a(14470), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.Documents.BaseDocument).GetField(StringLookup.a(14469), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
            valueConverter: new DocumentIdConverter());

        // No property or field info is given here, so accountId and accountOperationBasisId are
        // shadow properties. EF keeps their values in its own change-tracking state rather than on
        // the entity object, and the converter maps the id value object to a provider value.
        var accountId = moneyOperationDocument.AddProperty(
            StringLookup.a(14481),
            typeof(Raltefen.Connector.Domain.ValueObjects.Ids.AccountId),
            valueConverter: new AccountIdConverter());

        var accountOperationBasisId = moneyOperationDocument.AddProperty(
            StringLookup.a(14503),
            typeof(Raltefen.Connector.Domain.ValueObjects.Ids.AccountOperationBasisId),
            valueConverter: new AccountOperationBasisIdConverter());

        // This column is nullable; the properties that leave nullable out default to non-nullable,
        // so those columns are required.
        moneyOperationDocument.AddProperty(
            StringLookup.a(14527),
            typeof(string),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.Documents.BaseDocument).GetProperty(StringLookup.a(14527), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.Documents.BaseDocument).GetField(StringLookup.a(14519), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);

        moneyOperationDocument.AddProperty(
            StringLookup.a(14684),
            typeof(Raltefen.Connector.Domain.ValueObjects.Ids.CompanyId),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.Documents.BaseDocument).GetProperty(StringLookup.a(14684), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.Documents.BaseDocument).GetField(StringLookup.a(14676), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
            valueConverter: new CompanyIdConverter());

        moneyOperationDocument.AddProperty(
            StringLookup.a(14705),
            typeof(Raltefen.Connector.Domain.ValueObjects.Ids.EmployeeId),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.Documents.BaseDocument).GetProperty(StringLookup.a(14705), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.Documents.BaseDocument).GetField(StringLookup.a(14598), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
            valueConverter: new EmployeeIdConverter());

        moneyOperationDocument.AddProperty(
            StringLookup.a(14636),
            typeof(Raltefen.Connector.Domain.ValueObjects.DocumentNumber),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.Documents.BaseDocument).GetProperty(StringLookup.a(14636), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.Documents.BaseDocument).GetField(StringLookup.a(14631), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
            valueConverter: new DocumentNumberConverter());

        // Precision 19 with scale 2 leaves 17 digits before the decimal point, so the largest
        // storable amount is 99,999,999,999,999,999.99. The value passes through
        // PositiveMoneyConverter before storage.
        moneyOperationDocument.AddProperty(
            StringLookup.a(14799),
            typeof(Raltefen.Connector.Domain.ValueObjects.PositiveMoney),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.MoneyOperationDocument).GetProperty(StringLookup.a(14799), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.MoneyOperationDocument).GetField(StringLookup.a(14795), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
            precision: 19,
            scale: 2,
            valueConverter: new PositiveMoneyConverter());

        // This DateTime is non-nullable and has no converter, so EF uses the provider's default
        // date-time mapping.
        moneyOperationDocument.AddProperty(
            StringLookup.a(14804),
            typeof(System.DateTime),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.Documents.BaseDocument).GetProperty(StringLookup.a(14804), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.Documents.BaseDocument).GetField(StringLookup.a(14827), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly));

        // This enum property has no converter, so EF Core's default applies and maps the enum to
        // its underlying integer type.
        moneyOperationDocument.AddProperty(
            StringLookup.a(14735),
            typeof(Raltefen.Connector.Domain.Enums.AccountOperationType),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.MoneyOperationDocument).GetProperty(StringLookup.a(14735), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.MoneyOperationDocument).GetField(StringLookup.a(14728), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly));

        // This uses the same EmployeeId type and converter as the earlier employee property, but
        // it is nullable, so the column may hold no value.
        moneyOperationDocument.AddProperty(
            StringLookup.a(14738),
            typeof(Raltefen.Connector.Domain.ValueObjects.Ids.EmployeeId),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.Documents.BaseDocument).GetProperty(StringLookup.a(14738), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.Documents.BaseDocument).GetField(StringLookup.a(14760), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            valueConverter: new EmployeeIdConverter());

        // This service property is backed by IProxyLazyLoader. EF injects its lazy loader into
        // proxy instances through this member instead of mapping it to a column.
        moneyOperationDocument.AddServiceProperty(
            StringLookup.a(14927),
            propertyInfo: typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty(StringLookup.a(14927), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

        // The primary key consists of id alone, which is why its value may not change after
        // saving.
        var key = moneyOperationDocument.AddKey(
            new[] { id });
        moneyOperationDocument.SetPrimaryKey(key);

        // The two shadow id columns are indexed separately, so a query filtering on either one
        // alone can use an index.
        moneyOperationDocument.AddIndex(
            new[] { accountId });

        moneyOperationDocument.AddIndex(
            new[] { accountOperationBasisId });

        return moneyOperationDocument;
    }

    /// <summary>
    /// Links this entity, as dependent, to Account, as principal, through a single-column foreign
    /// key. FindProperty returns null when a name from StringLookup.a matches no property, so both
    /// entity types must already be fully built before this is called.
    /// </summary>
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey AddAccountForeignKey(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
    {
        var moneyOperationDocument = declaringEntityType;
        var account = principalEntityType;

        // Restrict blocks deleting an Account that documents still reference, and required: true
        // makes the reference mandatory for every document.
        var runtimeForeignKey = moneyOperationDocument.AddForeignKey(new[] { moneyOperationDocument.FindProperty(StringLookup.a(14948)) },
            account.FindKey(new[] { account.FindProperty(StringLookup.a(15066)) }),
            principalEntityType,
            deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict,
            required: true);

        // The navigation lives on the dependent side and uses PropertyAccessMode.Field, so EF
        // reads and sets the backing field rather than going through the property.
        moneyOperationDocument.AddNavigation(StringLookup.a(15065),
            runtimeForeignKey,
            onDependent: true,
            typeof(Raltefen.Connector.Domain.Entities.Account),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.MoneyOperationDocument).GetProperty(StringLookup.a(15065), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.MoneyOperationDocument).GetField(StringLookup.a(15077), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.Field);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Follows the same steps as AddAccountForeignKey but links this entity to
    /// AccountOperationBasis, using its own name lookups for the foreign-key property, the
    /// principal key and the navigation.
    /// </summary>
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey AddAccountOperationBasisForeignKey(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
    {
        var moneyOperationDocument = declaringEntityType;
        var accountOperationBasis = principalEntityType;

        // As with the account link, deleting a referenced AccountOperationBasis is restricted and
        // the reference is required.
        var runtimeForeignKey = moneyOperationDocument.AddForeignKey(new[] { moneyOperationDocument.FindProperty(StringLookup.a(15008)) },
            accountOperationBasis.FindKey(new[] { accountOperationBasis.FindProperty(StringLookup.a(15113)) }),
            principalEntityType,
            deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict,
            required: true);

        moneyOperationDocument.AddNavigation(StringLookup.a(15314),
            runtimeForeignKey,
            onDependent: true,
            typeof(Raltefen.Connector.Domain.Entities.AccountOperationBasis),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.MoneyOperationDocument).GetProperty(StringLookup.a(15314), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.MoneyOperationDocument).GetField(StringLookup.a(15353), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.Field);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Adds six annotations: five with null values and one with a string value taken from
    /// StringLookup.a. AddAnnotation throws when an annotation of the same name already exists on
    /// the type, so this must run only once per entity type.
    /// </summary>
    public static void ApplyAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType moneyOperationDocument)
    {
        moneyOperationDocument.AddAnnotation(StringLookup.a(13664), null);
        moneyOperationDocument.AddAnnotation(StringLookup.a(13575), null);
        moneyOperationDocument.AddAnnotation(StringLookup.a(13589), null);
        moneyOperationDocument.AddAnnotation(StringLookup.a(13619), StringLookup.a(13788));
        moneyOperationDocument.AddAnnotation(StringLookup.a(13799), null);
        moneyOperationDocument.AddAnnotation(StringLookup.a(13811), null);
    }
}
