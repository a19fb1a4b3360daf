/*
 * Registers LocalizableString as an owned type of AccountOperationBasis in an EF Core runtime
 * model, stored in the LocalizableString table with one row per owner. The entity type gets a
 * shadow Id key. The foreign key step ties that Id to AccountOperationBasis.Id and adds the
 * owner's navigation, and the annotation step sets the table mapping. Both entity types and their
 * Id keys must exist before the foreign key is added, because it finds them by name.
 */
#pragma warning disable 219, 612, 618
#nullable disable

[global::System.Runtime.CompilerServices.CompilerGenerated]
internal class LocalizableStringEntityBuilder
{
    /// <summary>
    /// Returns the new entity type for the later steps. Because the CLR type is marked as shared,
    /// the name string identifies the entity type.
    /// </summary>
    public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType AddLocalizableStringEntityType(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.ValueObjects.LocalizableString",
            typeof(global::Raltefen.Connector.Domain.ValueObjects.LocalizableString),
            baseEntityType,
            sharedClrType: true);

        // This shadow key holds the owner's AccountOperationBasisId, which
        // AccountOperationBasisIdConverter turns into its store type and back. The value must be
        // supplied, is never generated and cannot change once saved.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(global::Raltefen.Connector.Domain.ValueObjects.Ids.AccountOperationBasisId),
            propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
            valueConverter: new global::AccountOperationBasisIdConverter());

        // NoLanguage and Translations are plain string columns read and written through their
        // backing fields. No converter is set for Translations, so this mapping stores it as one
        // opaque string.
        var noLanguage = runtimeEntityType.AddProperty(
            "NoLanguage",
            typeof(string),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.LocalizableString).GetProperty("NoLanguage", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.LocalizableString).GetField("<NoLanguage>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
            propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

        var translations = runtimeEntityType.AddProperty(
            "Translations",
            typeof(string),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.LocalizableString).GetProperty("Translations", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.ValueObjects.LocalizableString).GetField("<Translations>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
            propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);

        // Service property for the lazy-loading proxy's loader; it maps to no column.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(global::Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
            propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey AddAccountOperationBasisForeignKey(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
    {
        // Ownership with a unique foreign key on the key column gives exactly one row per
        // AccountOperationBasis. Unlike License, requiredDependent is true, so each
        // AccountOperationBasis is expected to always have its LocalizableString. Cascade removes
        // the row when the owner is deleted.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Id") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // Navigation on the owner, set through its backing field and loaded with every
        // AccountOperationBasis query.
        var localizableString = principalEntityType.AddNavigation("LocalizableString",
            runtimeForeignKey,
            onDependent: false,
            typeof(global::Raltefen.Connector.Domain.ValueObjects.LocalizableString),
            propertyInfo: typeof(global::Raltefen.Connector.Domain.Entities.AccountOperationBasis).GetProperty("LocalizableString", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public),
            fieldInfo: typeof(global::Raltefen.Connector.Domain.Entities.AccountOperationBasis).GetField("<LocalizableString>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic),
            propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void SetLocalizableStringAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
    {
        // The table name is the singular LocalizableString, unlike the plural Licenses. The null
        // annotations mean no schema, view, query or function mapping.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "LocalizableString");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
