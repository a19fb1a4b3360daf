/*
 * Describes FiscalizationSettings in the Entity Framework Core runtime model as a one-to-one
 * dependent of Cashbox that shares Cashbox's key. AddFiscalizationSettings registers the entity
 * type and its properties, with an Id of type CashboxId that is stored through CashboxIdConverter.
 * AddFiscalizationSettingsCashboxForeignKey then turns that same Id into a foreign key to Cashbox
 * and adds a navigation on each side. It needs both entity types to already be in the model, with
 * a key on Cashbox.Id. ApplyFiscalizationSettingsAnnotations maps the type to the
 * FiscalizationSettings table.
 */
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 162

internal class FiscalizationSettingsConfiguration
{
    public static RuntimeEntityType AddFiscalizationSettings(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        // No sharedClrType argument is passed here, unlike the call for EntityIdReplaceMapping, so
        // the AddEntityType default applies.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.FiscalizationSettings",
            typeof(FiscalizationSettings),
            baseEntityType);

        // Id is a CashboxId value object, and CashboxIdConverter translates it to a type the
        // provider can store. No value generation is declared, so the application must set Id
        // itself. That suits a key which also points at an existing Cashbox. Throw blocks any
        // change to Id after saving.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(CashboxId),
            propertyInfo: typeof(FiscalizationSettings).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(FiscalizationSettings).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new CashboxIdConverter());
        runtimeEntityType.AddProperty(
            "CashboxUniqueNumber",
            typeof(string),
            propertyInfo: typeof(FiscalizationSettings).GetProperty("CashboxUniqueNumber", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(FiscalizationSettings).GetField("<CashboxUniqueNumber>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
        // IntegrationSystem is an enum property, and no converter is given for it here.
        runtimeEntityType.AddProperty(
            "IntegrationSystem",
            typeof(IntegrationSystem),
            propertyInfo: typeof(FiscalizationSettings).GetProperty("IntegrationSystem", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(FiscalizationSettings).GetField("<IntegrationSystem>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
        runtimeEntityType.AddProperty(
            "IsEnabled",
            typeof(bool),
            propertyInfo: typeof(FiscalizationSettings).GetProperty("IsEnabled", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(FiscalizationSettings).GetField("<IsEnabled>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
        // A service property rather than a column; EF injects the proxy lazy loader through
        // IProxyLazyLoader.LazyLoader.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // This primary key is the same Id property that AddFiscalizationSettingsCashboxForeignKey
        // later uses as the foreign key.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey AddFiscalizationSettingsCashboxForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // The dependent's own Id is the foreign key, so each settings row has exactly the Id of
        // its cashbox. unique: true allows at most one settings row per cashbox. required: true
        // means every settings row needs a cashbox. Cascade deletes the settings when their
        // cashbox is deleted. The null-forgiving operators assume Cashbox already has an Id
        // property and a key on it.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Id")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true);

        // This navigation sits on the dependent side. PropertyAccessMode.Field makes EF read and
        // write the backing field directly instead of the Cashbox property. With eagerLoaded
        // false, Cashbox is loaded only when it is requested or accessed lazily.
        declaringEntityType.AddNavigation("Cashbox",
            runtimeForeignKey,
            onDependent: true,
            typeof(Cashbox),
            propertyInfo: typeof(FiscalizationSettings).GetProperty("Cashbox", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(FiscalizationSettings).GetField("<Cashbox>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: false);

        // This is the inverse navigation on Cashbox, using the same foreign key. onDependent:
        // false marks Cashbox as the principal end, and it is also accessed through its backing
        // field.
        principalEntityType.AddNavigation("FiscalizationSettings",
            runtimeForeignKey,
            onDependent: false,
            typeof(FiscalizationSettings),
            propertyInfo: typeof(Cashbox).GetProperty("FiscalizationSettings", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Cashbox).GetField("<FiscalizationSettings>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: false);

        // The foreign key is returned to the caller, which assembles the model.
        return runtimeForeignKey;
    }

    public static void ApplyFiscalizationSettingsAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Only TableName has a value; the null annotations mean there is no schema, view, function
        // or SQL query, so rows live in the FiscalizationSettings table in the default schema.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "FiscalizationSettings");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
