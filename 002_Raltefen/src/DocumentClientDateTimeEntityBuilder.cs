/*
 * Describes, for an Entity Framework Core runtime model, how a ClientDateTime value is stored as
 * an owned part of a BaseDocument. CreateDocumentClientDateTimeEntityType registers the
 * ClientDateTime entity type with its key, two mapped values and a lazy-loader service property.
 * CreateDocumentForeignKey then ties that type to the document entity type through an owning
 * one-to-one relationship, with a navigation on the document side. AddDocumentEntityAnnotations
 * attaches the type's annotations. The foreign key step looks up properties and a key by name, so
 * it must run after both entity types have been built.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Proxies.Internal;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore.Internal;

#pragma warning disable 219, 612, 618
#nullable disable

internal class DocumentClientDateTimeEntityBuilder
{
    /// <summary>
    /// Returns the new entity type so the caller can hand it to CreateDocumentForeignKey and
    /// AddDocumentEntityAnnotations; baseEntityType is null unless an inheritance parent is passed
    /// in.
    /// </summary>
    public static RuntimeEntityType CreateDocumentClientDateTimeEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // sharedClrType lets ClientDateTime back several entity types in one model; these builders
        // register it three times, each under a different name and owner.
        var runtimeEntityType = model.AddEntityType(
            StringLookup.a(31577),
            typeof(ClientDateTime),
            baseEntityType,
            sharedClrType: true);

        // The key is the owner's DocumentId. ValueGenerated.Never means no value is generated for
        // it, and Throw makes a change after saving an error. DocumentIdConverter maps the value
        // object to a storable form.
        var id = runtimeEntityType.AddProperty(
            StringLookup.a(31520),
            typeof(DocumentId),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueGenerated: ValueGenerated.Never,
            valueConverter: new DocumentIdConverter());

        // Bound to both the public property and a private backing field. DeclaredOnly means each
        // member must be declared on ClientDateTime itself rather than inherited, or the lookup
        // yields null.
        runtimeEntityType.AddProperty(
            StringLookup.a(31693),
            typeof(string),
            propertyInfo: typeof(ClientDateTime).GetProperty(StringLookup.a(31693), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(ClientDateTime).GetField(StringLookup.a(31682), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));

        runtimeEntityType.AddProperty(
            StringLookup.a(31720),
            typeof(DateTime),
            propertyInfo: typeof(ClientDateTime).GetProperty(StringLookup.a(31720), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(ClientDateTime).GetField(StringLookup.a(31716), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));

        // Filled with the IProxyLazyLoader service instead of stored data; PreferField makes EF
        // set it through a field when one exists.
        runtimeEntityType.AddServiceProperty(
            StringLookup.a(31729),
            typeof(IProxyLazyLoader).GetProperty(StringLookup.a(31729), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);

        // A single-column key on the owner id, so each document has at most one ClientDateTime
        // row.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey CreateDocumentForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Points the dependent's property at the principal's key. Unique plus ownership gives an
        // owned one-to-one link, and Cascade removes the ClientDateTime when its document is
        // deleted. FindProperty and FindKey only succeed once those members have been added.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty(StringLookup.a(31620)) },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty(StringLookup.a(31633)) }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            ownership: true);

        // The navigation exists on the principal side only (onDependent false). Field access means
        // EF reads and writes the private field, and eagerLoaded brings in the owned value with
        // every document query.
        principalEntityType.AddNavigation(StringLookup.a(31660),
            runtimeForeignKey,
            onDependent: false,
            clrType: typeof(ClientDateTime),
            propertyInfo: typeof(BaseDocument).GetProperty(StringLookup.a(31660), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(BaseDocument).GetField(StringLookup.a(31650), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void AddDocumentEntityAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Five annotations are added with a null value; only the fourth pairs its name with a
        // second looked-up value.
        runtimeEntityType.AddAnnotation(StringLookup.a(29769), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(29777), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(29823), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(29707), StringLookup.a(29716));
        runtimeEntityType.AddAnnotation(StringLookup.a(29731), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(29903), null);
    }
}
