/*
 * Builds the EF Core runtime metadata for the Unit entity. It adds a strongly typed Id as the
 * primary key, an int property whose names come from StringLookup.a, an IsDecimal flag, a
 * Multiplier and a lazy-loading service slot. CreateEntityType adds the type, its properties and
 * its key to the model. ApplyAnnotations, called afterwards, maps the type to the Units table.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.ValueObjects.Ids;

#pragma warning disable 219, 612, 618
#nullable enable

internal class UnitConfiguration
{
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType CreateEntityType(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
    {
        // No discriminator is given, so Unit is registered as an ordinary type; it becomes a
        // subtype only if a baseEntityType is passed.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.Unit",
            typeof(Raltefen.Connector.Domain.Entities.Unit),
            baseEntityType);

        // UnitIdConverter converts the Id to and from its stored form. With
        // PropertySaveBehavior.Throw, any change to Id on an entity that has already been saved
        // raises an exception instead of being written.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(Raltefen.Connector.Domain.ValueObjects.Ids.UnitId),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.Unit).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.Unit).GetField("<Id>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            valueConverter: new UnitIdConverter());

        // This int property's name and backing-field name both come from StringLookup.a, with
        // different arguments for the property and the field. The result is not kept in a
        // variable, so no key or index below refers to it.
        runtimeEntityType.AddProperty(
            StringLookup.a(65489),
            typeof(int),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.Unit).GetProperty(StringLookup.a(65489), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.Unit).GetField(StringLookup.a(65514), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

        // IsDecimal uses the explicit field _isDecimal rather than an auto-property field.
        // PreferField means EF sets that field directly when loading rows and does not run the
        // property's accessor.
        var isDecimal = runtimeEntityType.AddProperty(
            "IsDecimal",
            typeof(bool),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.Unit).GetProperty("IsDecimal", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.Unit).GetField("_isDecimal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

        // ValueGenerated.OnAdd tells EF the store may supply Multiplier on insert. The annotation,
        // whose name comes from StringLookup.a, has the value 1m.
        var multiplier = runtimeEntityType.AddProperty(
            "Multiplier",
            typeof(decimal),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.Unit).GetProperty("Multiplier", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.Unit).GetField("_multiplier", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField)
        .AddAnnotation(StringLookup.a(63560), 1m);

        // This service property lets lazy-loading proxies get their loader injected through
        // IProxyLazyLoader; it has no column.
        var lazyLoader = runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!);

        // The primary key is Id alone. Together with the Throw save behaviour above, a saved
        // Unit's key cannot change.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static void ApplyAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
    {
        // Null function, schema, query and view settings leave the type mapped only to the Units
        // table in the default schema.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "Units");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
