/*
 * Builds the EF Core runtime metadata for the UniversalName entity. It has a store-generated long
 * key, a company reference held only in EF's change tracker, a creation time and a name.
 * CreateEntityType adds the properties, the primary key and an index on CompanyId.
 * ApplyAnnotations maps the type to the UniversalNames table. CreateCompanyForeignKey can run only
 * once this type and the Company type are both in the model: it looks up CompanyId here and the Id
 * key on Company, then links the two and adds the Company navigation.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;

#pragma warning disable 219, 612, 618
#nullable enable

internal class UniversalNameConfiguration
{
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType CreateEntityType(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.UniversalName",
            typeof(Raltefen.Connector.Domain.Entities.UniversalName),
            baseEntityType);

        // Id is backed by the explicit field _id. ValueGenerated.OnAdd lets the database assign it
        // on insert, so a new entity is expected to reach SaveChanges without an id of its own.
        // Throw blocks any change to it after the entity has been saved.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(long),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.UniversalName).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.UniversalName).GetField("_id", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
            afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

        // CompanyId has no propertyInfo or fieldInfo, so it is a shadow property. UniversalName
        // has no CLR member for it; EF keeps the value in its change tracker and converts it with
        // CompanyIdConverter.
        var companyId = runtimeEntityType.AddProperty(
            "CompanyId",
            typeof(Raltefen.Connector.Domain.ValueObjects.Ids.CompanyId),
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            valueConverter: new CompanyIdConverter());

        // CreateDateTime is read and written through _createDateTime with no value converter, so
        // the DateTime is passed to the provider as it is.
        var createDateTime = runtimeEntityType.AddProperty(
            "CreateDateTime",
            typeof(System.DateTime),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.UniversalName).GetProperty("CreateDateTime", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.UniversalName).GetField("_createDateTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

        // Name is stored through its auto-property backing field. Nothing in this configuration
        // sets a length limit for it.
        var name = runtimeEntityType.AddProperty(
            "Name",
            typeof(string),
            propertyInfo: typeof(Raltefen.Connector.Domain.Entities.UniversalName).GetProperty("Name", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Raltefen.Connector.Domain.Entities.UniversalName).GetField("<Name>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!,
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

        var lazyLoader = runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!);

        // The primary key is the generated Id alone.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        // The index on CompanyId is not marked unique, so one company can have many names. It
        // covers the column that CreateCompanyForeignKey later uses as the foreign key.
        var index = runtimeEntityType.AddIndex(
            new[] { companyId });

        return runtimeEntityType;
    }

    public static void ApplyAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
    {
        // Null function, schema, query and view settings map the type only to the UniversalNames
        // table in the default schema.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "UniversalNames");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }

    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateCompanyForeignKey(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
    {
        // The null-forgiving lookups assume CompanyId was already added by CreateEntityType and
        // that Company has a key on its Id property. Cascade means deleting a Company also deletes
        // its UniversalName rows. required: true means every UniversalName must have a CompanyId.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("CompanyId")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!, principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade, required: true);

        // The Company navigation is on the dependent side, and no inverse collection is set up
        // here. PropertyAccessMode.Field makes EF always use the backing field, never the property
        // accessor, for both reads and writes.
        declaringEntityType.AddNavigation("Company", runtimeForeignKey, onDependent: true, typeof(Raltefen.Connector.Domain.Entities.Company), propertyInfo: typeof(Raltefen.Connector.Domain.Entities.UniversalName).GetProperty("Company", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(Raltefen.Connector.Domain.Entities.UniversalName).GetField("<Company>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)!, propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.Field);

        // The foreign key is returned so the caller can use it for any further model setup.
        return runtimeForeignKey;
    }
}
