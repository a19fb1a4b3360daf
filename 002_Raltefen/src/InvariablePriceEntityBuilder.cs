/*
 * Builds the EF Core runtime metadata for InvariablePrice as one member of a discriminated
 * hierarchy, then attaches its annotations. It declares no key or scalar columns here, only a
 * lazy-loader service property, so with a base type passed in its key and columns are the base
 * type's.
 */
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;

internal class InvariablePriceEntityBuilder
{
    /// <summary>
    /// Setting both a discriminator property and a discriminator value means rows of this type are
    /// told apart from sibling types by the value stored in that column.
    /// </summary>
    public static RuntimeEntityType CreateInvariablePriceEntityType(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        var entityType = model.AddEntityType(
            StringLookup.a(51183),
            typeof(InvariablePrice),
            baseEntityType,
            sharedClrType: false,
            discriminatorProperty: StringLookup.a(51108),
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot,
            indexerPropertyInfo: null,
            propertyBag: false,
            discriminatorValue: StringLookup.a(51126));

        entityType.AddServiceProperty(
            StringLookup.a(49229),
            typeof(IProxyLazyLoader).GetProperty(StringLookup.a(49229), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            null,
            PropertyAccessMode.PreferField);

        return entityType;
    }

    /// <summary>
    /// Adds six annotations to the built type; only the fourth carries a value.
    /// </summary>
    public static void AddInvariablePriceAnnotations(RuntimeEntityType entityType)
    {
        entityType.AddAnnotation(StringLookup.a(49216), null);
        entityType.AddAnnotation(StringLookup.a(49256), null);
        entityType.AddAnnotation(StringLookup.a(49270), null);
        entityType.AddAnnotation(StringLookup.a(49154), StringLookup.a(49199));
        entityType.AddAnnotation(StringLookup.a(49193), null);
        entityType.AddAnnotation(StringLookup.a(49205), null);
    }
}
