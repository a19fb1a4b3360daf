/*
 * Registers ReturnSellDocument in a prebuilt Entity Framework Core runtime model, so the model
 * does not have to be built from conventions at startup. CreateReturnSellDocumentType adds the
 * entity type and maps each stored value to a public property and its private backing field, found
 * by reflection. Value converters turn the domain value-object types into storable values, and the
 * array-valued properties also get comparers. It ends by making the document id the primary key.
 * AddEntityAnnotations then expects the entity type returned by that call and attaches the
 * entity-level annotations.
 */
using System.Collections.Generic;
using System.Reflection;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;

internal class ReturnSellDocumentEntityConfiguration
{
    /// <summary>
    /// DeclaredOnly limits GetProperty to members declared on the exact type queried. That is why
    /// members inherited from BaseDocument are looked up on typeof(BaseDocument) rather than on
    /// typeof(ReturnSellDocument); querying the derived type would return null for them.
    /// </summary>
    private const BindingFlags PublicMember = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public;
    /// <summary>
    /// This is used for the private backing fields. With DeclaredOnly, a base-class private field
    /// is found only by querying the class that declares it.
    /// </summary>
    private const BindingFlags PrivateMember = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic;

    /// <summary>
    /// Passing null for baseEntityType registers the type without a base entity type. Every name,
    /// whether for the entity, a property or a field, comes from StringLookup.Get, so the mapping
    /// is only as correct as those lookups.
    /// </summary>
    public static RuntimeEntityType CreateReturnSellDocumentType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // Snapshot change tracking has EF keep a copy of the loaded values and compare against it
        // on save. That comparison is why the array properties below need comparers.
        var entityType = model.AddEntityType(
            StringLookup.Get(54775),
            typeof(ReturnSellDocument),
            baseEntityType,
            sharedClrType: false,
            discriminatorProperty: null,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot,
            indexerPropertyInfo: null,
            propertyBag: false,
            discriminatorValue: null);

        // The id is kept in a variable because it becomes the key at the end of this method. With
        // PropertySaveBehavior.Throw, EF throws if this value is changed after the entity has been
        // saved. With PreferField, EF reads and writes the backing field rather than going through
        // the property accessors.
        var id = entityType.AddProperty(
            StringLookup.Get(54705),
            typeof(DocumentId),
            propertyInfo: typeof(BaseDocument).GetProperty(StringLookup.Get(54705), PublicMember),
            fieldInfo: typeof(BaseDocument).GetField(StringLookup.Get(54860), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new DocumentIdConverter());

        // Because of nullable: true, a document can be stored with no buyer id; CashboxId below
        // has no such flag and is required.
        entityType.AddProperty(
            StringLookup.Get(54872),
            typeof(BuyerId),
            propertyInfo: typeof(ReturnSellDocument).GetProperty(StringLookup.Get(54872), PublicMember),
            fieldInfo: typeof(ReturnSellDocument).GetField(StringLookup.Get(54866), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            valueConverter: new BuyerIdConverter());

        entityType.AddProperty(
            StringLookup.Get(54909),
            typeof(CashboxId),
            propertyInfo: typeof(ReturnSellDocument).GetProperty(StringLookup.Get(54909), PublicMember),
            fieldInfo: typeof(ReturnSellDocument).GetField(StringLookup.Get(54901), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new CashboxIdConverter());

        // This is a plain string taken from BaseDocument, so it needs no converter; it may be
        // null.
        entityType.AddProperty(
            StringLookup.Get(54810),
            typeof(string),
            propertyInfo: typeof(BaseDocument).GetProperty(StringLookup.Get(54810), PublicMember),
            fieldInfo: typeof(BaseDocument).GetField(StringLookup.Get(55069), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true);

        // The company id is required and declared on BaseDocument, so both the property and the
        // field are looked up there.
        entityType.AddProperty(
            StringLookup.Get(55260),
            typeof(CompanyId),
            propertyInfo: typeof(BaseDocument).GetProperty(StringLookup.Get(55260), PublicMember),
            fieldInfo: typeof(BaseDocument).GetField(StringLookup.Get(53412), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new CompanyIdConverter());

        entityType.AddProperty(
            StringLookup.Get(53624),
            typeof(EmployeeId),
            propertyInfo: typeof(BaseDocument).GetProperty(StringLookup.Get(53624), PublicMember),
            fieldInfo: typeof(BaseDocument).GetField(StringLookup.Get(53682), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new EmployeeIdConverter());

        // The property is kept in a variable only so the annotation below can be attached to it.
        // ValueGenerated.OnAdd marks the value as generated when the row is inserted.
        var fiscalizationStatus = entityType.AddProperty(
            StringLookup.Get(53848),
            typeof(FiscalizationStatus),
            propertyInfo: typeof(ReturnSellDocument).GetProperty(StringLookup.Get(53848), PublicMember),
            fieldInfo: typeof(ReturnSellDocument).GetField(StringLookup.Get(53860), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueGenerated: ValueGenerated.OnAdd);
        // The annotation carries FiscalizationStatus.Unfiscalized as its value; its key comes from
        // StringLookup.
        fiscalizationStatus.AddAnnotation(StringLookup.Get(53761), FiscalizationStatus.Unfiscalized);

        // This bool and PriceRoundingType below are mapped without a converter, so they are stored
        // as their own CLR types.
        entityType.AddProperty(
            StringLookup.Get(53801),
            typeof(bool),
            propertyInfo: typeof(ReturnSellDocument).GetProperty(StringLookup.Get(53801), PublicMember),
            fieldInfo: typeof(ReturnSellDocument).GetField(StringLookup.Get(53815), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField);

        entityType.AddProperty(
            StringLookup.Get(53970),
            typeof(DocumentNumber),
            propertyInfo: typeof(BaseDocument).GetProperty(StringLookup.Get(53970), PublicMember),
            fieldInfo: typeof(BaseDocument).GetField(StringLookup.Get(53997), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new DocumentNumberConverter());

        // The array is stored through PaymentArrayConverter as a single property, not as a related
        // table. The comparer is what snapshot tracking uses to decide whether the array changed
        // since it was loaded.
        entityType.AddProperty(
            StringLookup.Get(54005),
            typeof(Payment[]),
            propertyInfo: typeof(ReturnSellDocument).GetProperty(StringLookup.Get(54005), PublicMember),
            fieldInfo: typeof(ReturnSellDocument).GetField(StringLookup.Get(53898), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new PaymentArrayConverter(),
            valueComparer: new ArrayStructuralComparer<Payment>());

        // This follows the same pattern as the payments: a converter for storage and a comparer
        // for change detection.
        entityType.AddProperty(
            StringLookup.Get(53904),
            typeof(PosTerminalTransaction[]),
            propertyInfo: typeof(ReturnSellDocument).GetProperty(StringLookup.Get(53904), PublicMember),
            fieldInfo: typeof(ReturnSellDocument).GetField(StringLookup.Get(53944), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new PosTerminalTransactionArrayConverter(),
            valueComparer: new ArrayStructuralComparer<PosTerminalTransaction>());

        // This follows the same pattern again, for the return positions.
        entityType.AddProperty(
            StringLookup.Get(54097),
            typeof(ReturnSellPosition[]),
            propertyInfo: typeof(ReturnSellDocument).GetProperty(StringLookup.Get(54097), PublicMember),
            fieldInfo: typeof(ReturnSellDocument).GetField(StringLookup.Get(54119), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new PositionArrayConverter(),
            valueComparer: new ArrayStructuralComparer<ReturnSellPosition>());

        entityType.AddProperty(
            StringLookup.Get(54026),
            typeof(PriceRoundingType),
            propertyInfo: typeof(ReturnSellDocument).GetProperty(StringLookup.Get(54026), PublicMember),
            fieldInfo: typeof(ReturnSellDocument).GetField(StringLookup.Get(54040), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField);

        entityType.AddProperty(
            StringLookup.Get(54071),
            typeof(ShiftId),
            propertyInfo: typeof(ReturnSellDocument).GetProperty(StringLookup.Get(54071), PublicMember),
            fieldInfo: typeof(ReturnSellDocument).GetField(StringLookup.Get(54065), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new ShiftIdConverter());

        entityType.AddProperty(
            StringLookup.Get(54232),
            typeof(StoreId),
            propertyInfo: typeof(ReturnSellDocument).GetProperty(StringLookup.Get(54232), PublicMember),
            fieldInfo: typeof(ReturnSellDocument).GetField(StringLookup.Get(54226), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new StoreIdConverter());

        // This is a DateTime on BaseDocument with no converter, so the provider's default DateTime
        // mapping applies.
        entityType.AddProperty(
            StringLookup.Get(54269),
            typeof(System.DateTime),
            propertyInfo: typeof(BaseDocument).GetProperty(StringLookup.Get(54269), PublicMember),
            fieldInfo: typeof(BaseDocument).GetField(StringLookup.Get(60611), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField);

        // Precision 19 with scale 2 leaves room for 17 digits before the decimal point and 2
        // after. PositiveMoneyConverter supplies the stored value.
        entityType.AddProperty(
            StringLookup.Get(60658),
            typeof(PositiveMoney),
            propertyInfo: typeof(ReturnSellDocument).GetProperty(StringLookup.Get(60658), PublicMember),
            fieldInfo: typeof(ReturnSellDocument).GetField(StringLookup.Get(60582), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            precision: 19,
            scale: 2,
            valueConverter: new PositiveMoneyConverter());

        // This is the same money mapping as above, except that this one may be null.
        entityType.AddProperty(
            StringLookup.Get(60716),
            typeof(PositiveMoney),
            propertyInfo: typeof(ReturnSellDocument).GetProperty(StringLookup.Get(60716), PublicMember),
            fieldInfo: typeof(ReturnSellDocument).GetField(StringLookup.Get(60813), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            precision: 19,
            scale: 2,
            valueConverter: new PositiveMoneyConverter());

        entityType.AddProperty(
            StringLookup.Get(60843),
            typeof(ReturnSellUniversalPosition[]),
            propertyInfo: typeof(ReturnSellDocument).GetProperty(StringLookup.Get(60843), PublicMember),
            fieldInfo: typeof(ReturnSellDocument).GetField(StringLookup.Get(60854), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new ReturnSellUniversalPositionArrayConverter(),
            valueComparer: new ArrayStructuralComparer<ReturnSellUniversalPosition>());

        // This is a second, optional EmployeeId on BaseDocument. It reuses EmployeeIdConverter, as
        // the required one does.
        entityType.AddProperty(
            StringLookup.Get(60968),
            typeof(EmployeeId),
            propertyInfo: typeof(BaseDocument).GetProperty(StringLookup.Get(60968), PublicMember),
            fieldInfo: typeof(BaseDocument).GetField(StringLookup.Get(60990), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            valueConverter: new EmployeeIdConverter());

        entityType.AddProperty(
            StringLookup.Get(61125),
            typeof(WarehouseId),
            propertyInfo: typeof(ReturnSellDocument).GetProperty(StringLookup.Get(61125), PublicMember),
            fieldInfo: typeof(ReturnSellDocument).GetField(StringLookup.Get(61147), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new WarehouseIdConverter());

        // This is a service property, not a column. EF fills it with the lazy loader for proxy
        // instances. Its PropertyInfo is taken from the IProxyLazyLoader interface, and there is
        // no backing field.
        entityType.AddServiceProperty(
            StringLookup.Get(61182),
            propertyInfo: typeof(IProxyLazyLoader).GetProperty(StringLookup.Get(61182), PublicMember),
            fieldInfo: null,
            propertyAccessMode: PropertyAccessMode.PreferField);

        // The primary key consists of the id property alone. AddKey creates the key and
        // SetPrimaryKey promotes it; without the second call the type would have no primary key.
        var key = entityType.AddKey(new List<RuntimeProperty> { id });
        entityType.SetPrimaryKey(key);

        // The entity type is returned so that the caller can pass it on, for example to
        // AddEntityAnnotations.
        return entityType;
    }

    /// <summary>
    /// Five annotations are added with null values and one with a string value, all keyed by
    /// StringLookup. The method does not check which entity type it receives.
    /// </summary>
    public static void AddEntityAnnotations(RuntimeEntityType entityType)
    {
        entityType.AddAnnotation(StringLookup.Get(61173), null);
        entityType.AddAnnotation(StringLookup.Get(61085), null);
        entityType.AddAnnotation(StringLookup.Get(61099), null);
        entityType.AddAnnotation(StringLookup.Get(61111), StringLookup.Get(61248));
        entityType.AddAnnotation(StringLookup.Get(61295), null);
        entityType.AddAnnotation(StringLookup.Get(61307), null);
    }
}
