/*
 * Tells Entity Framework Core how NomenclatureLowered rows map. One method builds the entity type
 * with a converted Id and an optional ArticleNumber. Another links that type one-to-one to
 * Nomenclature through the same Id, and a third sets its table annotations. The entity type must
 * be built before the foreign key is added, because the foreign-key method looks up the Id
 * property by name. The principal Nomenclature type must also already carry a key over its own Id
 * property.
 */
using Microsoft.Extensions.DependencyInjection;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

internal class NomenclatureLoweredModel
{
    /// <summary>
    /// Registers the entity under its full CLR name on the shared model; baseEntityType stays null
    /// unless the caller places the type in an inheritance hierarchy.
    /// </summary>
    public static RuntimeEntityType CreateNomenclatureLoweredEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Infrastructure.Internal.Entities.NomenclatureLowered",
            typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.NomenclatureLowered),
            baseEntityType);

        // Id is held as a NomenclatureId value object and stored through NomenclatureIdConverter.
        // PropertySaveBehavior.Throw makes any change to it after the row is saved raise an error,
        // so the key stays fixed once persisted.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(global::Raltefen.Connector.Domain.ValueObjects.Ids.NomenclatureId),
            propertyInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.NomenclatureLowered).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.NomenclatureLowered).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new NomenclatureIdConverter());

        // ArticleNumber is the only optional column of this type and passes through
        // ArticleNumberConverter on the way to and from the database.
        runtimeEntityType.AddProperty(
            "ArticleNumber",
            typeof(global::Raltefen.Connector.Domain.ValueObjects.ArticleNumber),
            propertyInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.NomenclatureLowered).GetProperty("ArticleNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.NomenclatureLowered).GetField("<ArticleNumber>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            valueConverter: new ArticleNumberConverter());

        // The primary key is the single Id column, and the foreign key below reuses that same
        // column, so each NomenclatureLowered row shares its key with exactly one Nomenclature.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        // Gives lazy-loading proxies a slot to inject their loader, so the Nomenclature navigation
        // can be loaded on first access; this is a service property, not a mapped column.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(global::Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

        return runtimeEntityType;
    }

    /// <summary>
    /// Makes NomenclatureLowered.Id both the primary key and a required, unique foreign key to the
    /// principal's Id. As a result there is at most one NomenclatureLowered per Nomenclature, and
    /// deleting a Nomenclature deletes its row by cascade.
    /// </summary>
    public static RuntimeForeignKey CreateNomenclatureForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        var declaringEntityType0 = declaringEntityType;
        var property = declaringEntityType0.FindProperty("Id");
        var principalEntityType0 = principalEntityType;
        var principalKey = principalEntityType0.FindKey(new[] { principalEntityType0.FindProperty("Id") });
        var runtimeForeignKey = declaringEntityType0.AddForeignKey(new[] { property },
            principalKey, principalEntityType, deleteBehavior: DeleteBehavior.Cascade, unique: true, required: true);

        // The navigation lives on the dependent side and is read and written through its
        // auto-property backing field rather than the setter, because PropertyAccessMode.Field is
        // set.
        declaringEntityType.AddNavigation("Nomenclature",
            runtimeForeignKey,
            onDependent: true,
            typeof(global::Raltefen.Connector.Domain.Entities.Nomenclature),
            propertyInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.NomenclatureLowered).GetProperty("Nomenclature", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.NomenclatureLowered).GetField("<Nomenclature>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field);
        return runtimeForeignKey;
    }

    /// <summary>
    /// Only the table name is given a value; the null entries leave view, schema, synonyms and
    /// migration exclusion at their defaults.
    /// </summary>
    public static void AddNomenclatureLoweredAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:TableName", "NomenclatureLowered");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:Schemas", null);
        runtimeEntityType.AddAnnotation("Relational:Synonyms", null);
        runtimeEntityType.AddAnnotation("Relational:IsTableExcludedFromMigrations", null);
    }
}
