/*
 * Builds the runtime EF Core metadata for a ClientDateTime value owned one-to-one by BaseDocument.
 * One method registers the entity type with its key, a string column, a DateTime column and a
 * lazy-loader slot. A second links it to its owner through an ownership foreign key and a
 * navigation. A third attaches annotations. The foreign key method expects both entity types to
 * already carry the properties and the key it looks up, so it must run after both types are built.
 */
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;
using System;
using System.Reflection;
#pragma warning disable 219, 612, 618

internal class DocumentClientDateTimeModel
{
    public static RuntimeEntityType AddClientDateTimeEntityType(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        // sharedClrType is required because ClientDateTime backs more than one entity type, each
        // under its own name. Snapshot tracking finds changes by comparing current values with
        // copies taken when the entity is attached.
        var runtimeEntityType = model.AddEntityType(
            StringLookup.Get(29003),
            typeof(ClientDateTime),
            baseEntityType,
            sharedClrType: true,
            changeTrackingStrategy: ChangeTrackingStrategy.Snapshot);

        // No CLR member is given, so EF holds the key as a shadow value. DocumentIdConverter
        // translates DocumentId for the store, and Throw makes any change to the key after it has
        // been saved raise an exception.
        var id = runtimeEntityType.AddProperty(
            StringLookup.Get(28952),
            typeof(DocumentId),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new DocumentIdConverter());

        // Each mapped property binds both a public property and a private backing field.
        // DeclaredOnly restricts the lookup to members declared on ClientDateTime itself, so
        // inherited members do not match.
        runtimeEntityType.AddProperty(
            StringLookup.Get(28961),
            typeof(string),
            propertyInfo: typeof(ClientDateTime).GetProperty(StringLookup.Get(28961), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(ClientDateTime).GetField(StringLookup.Get(28982), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        runtimeEntityType.AddProperty(
            StringLookup.Get(29148),
            typeof(DateTime),
            propertyInfo: typeof(ClientDateTime).GetProperty(StringLookup.Get(29148), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(ClientDateTime).GetField(StringLookup.Get(29144), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // Registers the slot where EF injects the proxy lazy loader, taken from the
        // IProxyLazyLoader interface property.
        runtimeEntityType.AddServiceProperty(
            StringLookup.Get(29157),
            propertyInfo: typeof(IProxyLazyLoader).GetProperty(StringLookup.Get(29157), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // The id property alone forms the primary key. SetPrimaryKey must follow AddKey because it
        // takes the key object just created.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey AddDocumentForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Precondition: the declaring type has the property named by the first lookup, and the
        // principal has a key over the property named by the second. The ! operators only silence
        // nullable warnings and check nothing. Cascade deletes this value with its owner, unique
        // makes the link one-to-one, and requiredDependent false lets an owner exist without it.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty(StringLookup.Get(29176))! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty(StringLookup.Get(29057))! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: false,
            ownership: true);

        // The navigation sits on BaseDocument and points to the owned value. Field access makes EF
        // read and write the private field instead of the property, and eagerLoaded includes the
        // value in every query for the owner.
        principalEntityType.AddNavigation(StringLookup.Get(29084),
            runtimeForeignKey,
            onDependent: false,
            typeof(ClientDateTime),
            propertyInfo: typeof(BaseDocument).GetProperty(StringLookup.Get(29084), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(BaseDocument).GetField(StringLookup.Get(29074), BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);
        return runtimeForeignKey;
    }

    public static void AddEntityAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Adds five annotations with null values and one with a looked-up string value. What they
        // configure depends on keys resolved through StringLookup.
        runtimeEntityType.AddAnnotation(StringLookup.Get(29113), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(29249), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(29295), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(29307), StringLookup.Get(29188));
        runtimeEntityType.AddAnnotation(StringLookup.Get(29231), null);
        runtimeEntityType.AddAnnotation(StringLookup.Get(29243), null);
    }
}
