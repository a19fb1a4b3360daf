/*
 * Builds the Entity Framework Core runtime model metadata for the TicketTemplate entity and
 * attaches its annotations. The entity has a converted id key, a converted company id bound to a
 * real property and field, optional string columns and a lazy-loader service property. No indexes
 * or relationships are declared for it.
 */
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;

internal class TicketTemplateEntityBuilder
{
    /// <summary>
    /// Adds the entity type, optionally under baseEntityType, and returns it so
    /// SetTicketTemplateAnnotations can be applied afterwards. The id local is kept because the
    /// primary key is built from that same RuntimeProperty.
    /// </summary>
    public static RuntimeEntityType CreateTicketTemplateEntity(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            StringLookup.a(64760),
            typeof(TicketTemplate),
            baseEntityType);

        // Key property stored through TicketTemplateIdConverter. PropertySaveBehavior.Throw makes
        // EF raise an error if the key is modified after the entity has been saved.
        var id = runtimeEntityType.AddProperty(
            StringLookup.a(64680),
            typeof(TicketTemplateId),
            propertyInfo: typeof(TicketTemplate).GetProperty(StringLookup.a(64680), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(TicketTemplate).GetField(StringLookup.a(64679), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new TicketTemplateIdConverter());

        // Bound to a CLR property and backing field, so it is mapped, not a shadow property. It is
        // converted by CompanyIdConverter and is required because nullable is not set.
        runtimeEntityType.AddProperty(
            StringLookup.a(64691),
            typeof(CompanyId),
            propertyInfo: typeof(TicketTemplate).GetProperty(StringLookup.a(64691), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(TicketTemplate).GetField(StringLookup.a(64841), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new CompanyIdConverter());

        // nullable: true allows null; without it EF would treat the string as required.
        runtimeEntityType.AddProperty(
            StringLookup.a(64876),
            typeof(string),
            propertyInfo: typeof(TicketTemplate).GetProperty(StringLookup.a(64876), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(TicketTemplate).GetField(StringLookup.a(64871), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true);

        runtimeEntityType.AddProperty(
            StringLookup.a(64783),
            typeof(string),
            propertyInfo: typeof(TicketTemplate).GetProperty(StringLookup.a(64783), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(TicketTemplate).GetField(StringLookup.a(64774), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true);

        runtimeEntityType.AddProperty(
            StringLookup.a(64814),
            typeof(string),
            propertyInfo: typeof(TicketTemplate).GetProperty(StringLookup.a(64814), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(TicketTemplate).GetField(StringLookup.a(64811), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true);

        // Service property that EF fills with the IProxyLazyLoader used by lazy-loading proxies;
        // it is never mapped to a column.
        runtimeEntityType.AddServiceProperty(
            StringLookup.a(64821),
            propertyInfo: typeof(IProxyLazyLoader).GetProperty(StringLookup.a(64821), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);

        // The primary key is the only key on this entity, and it has to be added before
        // SetPrimaryKey can use it.
        var key = runtimeEntityType.AddKey(new RuntimeProperty[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    /// <summary>
    /// Adds six annotations: five with null values and one with a string value.
    /// </summary>
    public static void SetTicketTemplateAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation(StringLookup.a(64968), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(64976), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(65022), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(64906), StringLookup.a(64919));
        runtimeEntityType.AddAnnotation(StringLookup.a(64934), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(64946), null);
    }
}
