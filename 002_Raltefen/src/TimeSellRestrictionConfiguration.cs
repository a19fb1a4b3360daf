/*
 * Registers the TimeSellRestriction entity in an EF Core runtime model as a subtype picked out by
 * the SellRestrictionType discriminator. It adds a category reference, a From/To time-of-day pair
 * and a lazy-loading service slot. CreateEntityType must run first so the type and its properties
 * exist. ApplyAnnotations then adds relational settings that place it in the Restrictions table.
 * No key is declared here, so the type's identity has to come from the baseEntityType passed in.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;

#pragma warning disable 219, 612, 618
#nullable enable

internal class TimeSellRestrictionConfiguration
{
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType CreateEntityType(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
    {
        // Rows whose SellRestrictionType column holds SellRestrictionType.Time are materialized as
        // this type. The baseEntityType argument links it into the shared hierarchy; with the
        // default null it would be added as a root type with no key.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.SellRestrictions.TimeSellRestriction",
            typeof(Raltefen.Connector.Domain.Entities.SellRestrictions.TimeSellRestriction),
            baseEntityType,
            discriminatorProperty: "SellRestrictionType",
            discriminatorValue: Raltefen.Connector.Domain.Enums.SellRestrictionType.Time);

        // CategoryIdConverter turns the strongly typed id into a provider value and back.
        // PreferField makes EF read and write the auto-property backing field directly. Because of
        // DeclaredOnly, both lookups find only members declared on TimeSellRestriction itself, so
        // a member moved to a base class would not be found.
        var categoryId = runtimeEntityType.AddProperty(
            "CategoryId",
            typeof(Raltefen.Connector.Domain.ValueObjects.Ids.CategoryId),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.SellRestrictions.TimeSellRestriction).GetProperty("CategoryId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.SellRestrictions.TimeSellRestriction).GetField("<CategoryId>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            valueConverter: new CategoryIdConverter());

        // From and To are plain TimeOnly values with no converter, so they depend on the
        // provider's own time mapping. Nothing in this configuration checks that From comes before
        // To.
        var from = runtimeEntityType.AddProperty(
            "From",
            typeof(System.TimeOnly),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.SellRestrictions.TimeSellRestriction).GetProperty("From", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.SellRestrictions.TimeSellRestriction).GetField("<From>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

        var to = runtimeEntityType.AddProperty(
            "To",
            typeof(System.TimeOnly),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.SellRestrictions.TimeSellRestriction).GetProperty("To", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.SellRestrictions.TimeSellRestriction).GetField("<To>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

        // LazyLoader is a service property, not a column: EF fills it through IProxyLazyLoader,
        // and proxies use it to load navigations when they are first accessed.
        var lazyLoader = runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!);

        return runtimeEntityType;
    }

    public static void ApplyAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
    {
        // Null function, schema, SQL query and view settings mean the type maps to a table in the
        // default schema.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "Restrictions");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
