/*
 * Builds the runtime model metadata for the Description value owned by a Nomenclature: a
 * LocalizableString entity type with two language columns, its ownership link to the owner, and
 * its table annotations. Add the entity type first, because the foreign key method looks up its Id
 * property, and the owner must already have a key on its own Id.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using System.Reflection;

#pragma warning disable 219, 612, 618

internal class NomenclatureEntityConfiguration2
{
    public static RuntimeEntityType AddNomenclatureEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // The name ties this entity type to the owner's Description navigation, and sharedClrType
        // lets the same LocalizableString class back separate entity types for other owners.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.Nomenclature.Description#LocalizableString",
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true);

        // Id has no CLR property or field, so it exists only in the model. Its value is never
        // generated because it comes from the owner through the foreign key, and changing it after
        // a save throws.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(NomenclatureId),
            propertyInfo: null,
            fieldInfo: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new NomenclatureIdConverter());
        runtimeEntityType.AddProperty(
            "DescriptionLang1",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("DescriptionLang1", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
            fieldInfo: typeof(LocalizableString).GetField("<DescriptionLang1>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance));
        runtimeEntityType.AddProperty(
            "DescriptionLang2",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("DescriptionLang2", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
            fieldInfo: typeof(LocalizableString).GetField("<DescriptionLang2>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance));
        // The lazy loader is injected by EF Core rather than mapped to a column.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance));
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }


    public static RuntimeForeignKey AddNomenclatureForeignKey(RuntimeEntityType referencingEntityType, RuntimeEntityType principalEntityType)
    {
        var declaringEntityType = referencingEntityType;
        var property = referencingEntityType.FindProperty("Id");
        var principalEntityType0 = principalEntityType;
        var principalProperty = principalEntityType.FindProperty("Id");

        // Id serves as both primary key and foreign key, giving a one-to-one link, and cascade
        // delete removes the description together with its Nomenclature.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(
            new[] { property },
            principalEntityType0.FindKey(new[] { principalProperty }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // The navigation lives on the owner, is accessed through its backing field, and is
        // included automatically whenever the owner is loaded.
        principalEntityType.AddNavigation("Description",
            runtimeForeignKey,
            onDependent: false,
            typeof(LocalizableString),
            propertyInfo: typeof(Nomenclature).GetProperty("Description", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
            fieldInfo: typeof(Nomenclature).GetField("<Description>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
            PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void AnnotateNomenclatureEntityType(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        // Only the table name is given. The null entries leave schema, view, function and SQL
        // query mappings unset.
        runtimeEntityType.AddAnnotation("Relational:TableName", "Nomenclatures");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Sqlite:Autoincrement", null);
    }
}
