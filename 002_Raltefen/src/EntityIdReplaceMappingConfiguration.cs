/*
 * Builds the Entity Framework Core runtime metadata for EntityIdReplaceMapping and maps it to a
 * relational table. AddEntityIdReplaceMapping registers the entity type on the RuntimeModel, adds
 * five scalar properties and a lazy-loader service property, and makes Id the primary key.
 * ApplyEntityIdReplaceMappingAnnotations then adds the table mapping to that same entity type. The
 * two methods share nothing except the RuntimeEntityType passed between them, so the annotation
 * method must be called with the value the first method returns.
 */
using System;
using System.Reflection;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 162

internal class EntityIdReplaceMappingConfiguration
{
    public static RuntimeEntityType AddEntityIdReplaceMapping(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        // With sharedClrType set to false, the EntityIdReplaceMapping CLR type maps to this one
        // named entity type and is not shared by several entity types.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Infrastructure.Internal.Entities.EntityIdReplaceMapping",
            typeof(EntityIdReplaceMapping),
            baseEntityType,
            sharedClrType: false);

        // ValueGenerated.OnAdd lets the store supply Id when a row is inserted, and
        // PropertySaveBehavior.Throw makes any change to the key after saving throw. Reflection
        // binds the public property and its auto-property backing field, so EF can materialize
        // instances without calling the setter.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(long),
            propertyInfo: typeof(EntityIdReplaceMapping).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(EntityIdReplaceMapping).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            valueGenerated: ValueGenerated.OnAdd,
            afterSaveBehavior: PropertySaveBehavior.Throw);
        runtimeEntityType.AddProperty(
            "ChangeDate",
            typeof(DateTime),
            propertyInfo: typeof(EntityIdReplaceMapping).GetProperty("ChangeDate", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(EntityIdReplaceMapping).GetField("<ChangeDate>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
        runtimeEntityType.AddProperty(
            "EntityName",
            typeof(string),
            propertyInfo: typeof(EntityIdReplaceMapping).GetProperty("EntityName", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(EntityIdReplaceMapping).GetField("<EntityName>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
        runtimeEntityType.AddProperty(
            "NavisionId",
            typeof(Guid),
            propertyInfo: typeof(EntityIdReplaceMapping).GetProperty("NavisionId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(EntityIdReplaceMapping).GetField("<NavisionId>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
        runtimeEntityType.AddProperty(
            "PosPlatformId",
            typeof(Guid),
            propertyInfo: typeof(EntityIdReplaceMapping).GetProperty("PosPlatformId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(EntityIdReplaceMapping).GetField("<PosPlatformId>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
        // The lazy loader is a service property rather than a column; EF injects it through
        // IProxyLazyLoader.LazyLoader so proxy instances can load related data on first access.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // The key holds only Id, so each mapping row is identified by its store-generated number.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        // The entity type is returned so the caller can pass it to
        // ApplyEntityIdReplaceMappingAnnotations.
        return runtimeEntityType;
    }

    public static void ApplyEntityIdReplaceMappingAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Annotations set to null record that no function, schema, SQL query or view applies. Only
        // TableName carries a value, so the entity reads from and writes to the
        // EntityIdReplaceMappings table in the default schema.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "EntityIdReplaceMappings");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
