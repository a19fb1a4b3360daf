/*
 * Registers in the runtime model the LocalizableString entity type that stores a Price's
 * two-language description, links it to Price as an owned, one-to-one dependent, and names its
 * table. The call order matters: the entity type and its Id key come first, then the foreign key,
 * which looks up "Id" on this type and on Price, then the annotations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using System.Reflection;

#pragma warning disable 219, 612, 618

internal class PriceEntityConfiguration
{
    public static RuntimeEntityType AddPriceEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // The name combines the owner, the navigation and the CLR type, so this entity type stays
        // distinct from other shared-type uses of LocalizableString.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.Price.Description#LocalizableString",
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true);

        // Id is kept only in the model and shares the Price key. PriceIdValueConverter maps it for
        // storage, and any change after saving throws.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(PriceId),
            propertyInfo: null,
            fieldInfo: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new PriceIdValueConverter());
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
        // LazyLoader is a service property filled in by EF Core for lazy-loading proxies, not a
        // stored value.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance));
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }


    public static RuntimeForeignKey AddPriceForeignKey(RuntimeEntityType referencingEntityType, RuntimeEntityType principalEntityType)
    {
        var declaringEntityType = referencingEntityType;
        var property = referencingEntityType.FindProperty("Id");
        var principalEntityType0 = principalEntityType;
        var principalProperty = principalEntityType.FindProperty("Id");

        // Reusing Id as the foreign key to Price's own key gives exactly one description per
        // Price. Cascade delete removes the description when its Price is deleted.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(
            new[] { property },
            principalEntityType0.FindKey(new[] { principalProperty }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // Price reaches its description through this navigation, which uses the backing field and
        // is loaded together with each Price.
        principalEntityType.AddNavigation("Description",
            runtimeForeignKey,
            onDependent: false,
            typeof(LocalizableString),
            propertyInfo: typeof(Price).GetProperty("Description", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
            fieldInfo: typeof(Price).GetField("<Description>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
            PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void AnnotatePriceEntityType(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        // Sets the Prices table for the description columns and leaves the other relational
        // sources and the SQLite autoincrement flag unset.
        runtimeEntityType.AddAnnotation("Relational:TableName", "Prices");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Sqlite:Autoincrement", null);
    }
}
