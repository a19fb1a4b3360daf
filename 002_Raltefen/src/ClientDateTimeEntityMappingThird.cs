/*
 * Builds the read-only EF Core metadata that maps ClientDateTime as an owned, shared-type entity
 * stored in a ClientDateTime table, with one row per document. CreateEntityType has to run first,
 * because CreateDocumentForeignKey looks up the DocumentId property it adds by name.
 * AddEntityAnnotations then supplies the table mapping. The static methods hold no state and only
 * change the model objects they receive.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using PropertyAccessMode = Microsoft.EntityFrameworkCore.PropertyAccessMode;
using PropertySaveBehavior = Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior;
using ClientDateTime = Raltefen.Connector.Domain.ValueObjects.ClientDateTime;
using Documents = Raltefen.Connector.Domain.Entities.Documents;
using IProxyLazyLoader = Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader;
using DeleteBehavior = Microsoft.EntityFrameworkCore.DeleteBehavior;
using RuntimeEntityType = Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType;
using RuntimeModel = Microsoft.EntityFrameworkCore.Metadata.RuntimeModel;
using RuntimeForeignKey = Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey;
using BindingFlags = System.Reflection.BindingFlags;
using DateTime = System.DateTime;

internal class ClientDateTimeEntityMappingThird
{
    public static RuntimeEntityType CreateEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // Setting sharedClrType to true means the entity type is identified by this name string
        // rather than by its ClrType alone.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.ValueObjects.ClientDateTime",
            typeof(ClientDateTime),
            baseEntityType,
            sharedClrType: true);

        // With no CLR member given, DocumentId is a shadow property. It is both primary key and
        // foreign key to the owning document, Throw rejects changing it once saved, and
        // DocumentIdConverter converts the value object to a provider value.
        var documentId = runtimeEntityType.AddProperty(
            "DocumentId",
            typeof(DocumentId),
            propertyAccessMode: PropertyAccessMode.PreferField,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new DocumentIdConverter());
        // With DeclaredOnly, the property and its auto-property backing field have to be declared
        // on ClientDateTime itself, since inherited members are not found.
        runtimeEntityType.AddProperty(
            "ClientSpecificData",
            typeof(string),
            propertyInfo: typeof(ClientDateTime).GetProperty("ClientSpecificData", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(ClientDateTime).GetField("<ClientSpecificData>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);
        runtimeEntityType.AddProperty(
            "CreateTime",
            typeof(DateTime),
            propertyInfo: typeof(ClientDateTime).GetProperty("CreateTime", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(ClientDateTime).GetField("<CreateTime>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);
        // This is a service property taken from IProxyLazyLoader, which EF Core fills on proxy
        // instances rather than mapping to a column.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            propertyInfo: typeof(IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: null,
            propertyAccessMode: PropertyAccessMode.PreferField);

        var key = runtimeEntityType.AddKey(
            new[] { documentId });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    /// <summary>
    /// The principal needs an existing key on Id, and the ! operators expect both name lookups to
    /// succeed.
    /// </summary>
    public static RuntimeForeignKey CreateDocumentForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Ownership, uniqueness and Cascade make ClientDateTime a one-to-one part of its document
        // that is removed with it, and requiredDependent true expects each document to have one.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("DocumentId")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // The navigation is on BaseDocument, is always accessed through its backing field, and is
        // eager loaded, so querying documents also fetches ClientDateTime without Include.
        principalEntityType.AddNavigation("ClientDateTime",
            runtimeForeignKey,
            onDependent: false,
            typeof(ClientDateTime),
            propertyInfo: typeof(Documents.BaseDocument).GetProperty("ClientDateTime", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Documents.BaseDocument).GetField("<ClientDateTime>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void AddEntityAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Null schema, function, query and view values leave the entity mapped only to the
        // ClientDateTime table in the default schema.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "ClientDateTime");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
