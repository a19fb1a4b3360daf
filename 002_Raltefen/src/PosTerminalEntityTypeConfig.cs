/*
 * Registers PosTerminal as an entity type in a compiled Entity Framework Core runtime model. Each
 * mapped property is tied to both its public property and a private backing field, and EF is told
 * to prefer the field. The id becomes the primary key, and a lazy-loader service property is
 * added. AddEntityAnnotations then adds annotations to the entity type that
 * CreatePosTerminalEntityType returns.
 */
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;

internal class PosTerminalEntityTypeConfig
{
    /// <summary>
    /// DeclaredOnly limits lookups to members declared on the reflected type itself, so an
    /// inherited member makes GetProperty or GetField return null.
    /// </summary>
    private const BindingFlags PublicMember = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public;
    private const BindingFlags PrivateMember = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic;

    public static RuntimeEntityType CreatePosTerminalEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // With the default null baseEntityType the type is a hierarchy root; passing a base type
        // registers it as derived.
        var entityType = model.AddEntityType(StringLookup.a(56992), typeof(PosTerminal), baseEntityType);

        // Throw makes EF raise an exception if the id is modified after the row is saved, and the
        // converter maps PosTerminalId to a provider type.
        var id = entityType.AddProperty(
            StringLookup.a(57173),
            typeof(PosTerminalId),
            propertyInfo: typeof(PosTerminal).GetProperty(StringLookup.a(57173), PublicMember),
            fieldInfo: typeof(PosTerminal).GetField(StringLookup.a(57191), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new PosTerminalIdConverter());

        entityType.AddProperty(
            StringLookup.a(57203),
            typeof(ConnectionType),
            propertyInfo: typeof(PosTerminal).GetProperty(StringLookup.a(57203), PublicMember),
            fieldInfo: typeof(PosTerminal).GetField(StringLookup.a(57090), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField);

        entityType.AddProperty(
            StringLookup.a(57122),
            typeof(string),
            propertyInfo: typeof(PosTerminal).GetProperty(StringLookup.a(57122), PublicMember),
            fieldInfo: typeof(PosTerminal).GetField(StringLookup.a(57151), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField);

        entityType.AddProperty(
            StringLookup.a(57297),
            typeof(PaymentSystem),
            propertyInfo: typeof(PosTerminal).GetProperty(StringLookup.a(57297), PublicMember),
            fieldInfo: typeof(PosTerminal).GetField(StringLookup.a(55383), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField);

        // The converter maps the PosSpecificSettings object to a provider type so it can be stored
        // as a single column.
        entityType.AddProperty(
            StringLookup.a(55420),
            typeof(PosSpecificSettings),
            propertyInfo: typeof(PosTerminal).GetProperty(StringLookup.a(55420), PublicMember),
            fieldInfo: typeof(PosTerminal).GetField(StringLookup.a(55309), PrivateMember),
            propertyAccessMode: PropertyAccessMode.PreferField,
            valueConverter: new PosSpecificSettingsConverter());

        // EF injects the IProxyLazyLoader through this property, and with no backing field it can
        // only use the property.
        entityType.AddServiceProperty(
            StringLookup.a(55339),
            propertyInfo: typeof(IProxyLazyLoader).GetProperty(StringLookup.a(55339), PublicMember),
            fieldInfo: null,
            propertyAccessMode: PropertyAccessMode.PreferField);

        // The key has one column, the id, and SetPrimaryKey needs a key already added to this
        // entity type.
        var key = entityType.AddKey(new[] { id });
        entityType.SetPrimaryKey(key);

        return entityType;
    }

    public static void AddEntityAnnotations(RuntimeEntityType entityType)
    {
        // Most of these annotations carry null values, and only one is given a string value.
        entityType.AddAnnotation(StringLookup.a(55431), null);
        entityType.AddAnnotation(StringLookup.a(55459), null);
        entityType.AddAnnotation(StringLookup.a(55473), null);
        entityType.AddAnnotation(StringLookup.a(55645), StringLookup.a(55654));
        entityType.AddAnnotation(StringLookup.a(55674), null);
        entityType.AddAnnotation(StringLookup.a(55558), null);
    }
}
