/*
 * Adds to an EF Core RuntimeModel the metadata that maps a LocalizableString owned by a QuickGroup
 * onto the QuickGroups table. AddQuickGroupLocalizableStringEntity creates the entity type with
 * key Id and Name and Description columns. AddQuickGroupRelationship ties it to the QuickGroup
 * entity, and ApplyQuickGroupAnnotations names the table. The relationship call looks up Id by
 * name on both types, so it has to follow the creation of both entity types.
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

internal class QuickGroupLocalizationConfiguration
{
    public static RuntimeEntityType AddQuickGroupLocalizableStringEntity(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // The entity is registered under this name rather than the CLR type's, since sharedClrType
        // allows LocalizableString to appear as more than one entity type.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.QuickGroup",
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true);

        // No property or field info is given, so EF holds Id rather than the object. Id may not
        // change once saved, and QuickGroupIdConverter handles the conversion of QuickGroupId.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(QuickGroupId),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new QuickGroupIdConverter());

        // The backing field of the auto-property Description is used for direct field access.
        var description = runtimeEntityType.AddProperty(
            "Description",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("Description", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("<Description>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

        var name = runtimeEntityType.AddProperty(
            "Name",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("Name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(LocalizableString).GetField("<Name>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

        // LazyLoader is a service slot for lazy-loading proxies, not a column.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance));

        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    /// <summary>
    /// The dependent's Id points at the principal's Id: one text per group, required on both
    /// sides, owned, and deleted along with the group.
    /// </summary>
    public static RuntimeForeignKey AddQuickGroupRelationship(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Id") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // Placed on QuickGroup as Products, read and written through its backing field, and loaded
        // with each group query.
        principalEntityType.AddNavigation("Products",
            runtimeForeignKey,
            onDependent: false,
            clrType: typeof(LocalizableString),
            propertyInfo: typeof(QuickGroup).GetProperty("Products", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(QuickGroup).GetField("<Products>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void ApplyQuickGroupAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Only TableName is set; the null entries leave the function, schema, SQL query and view
        // mappings empty.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "QuickGroups");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
