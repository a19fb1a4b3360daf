/*
 * Builds the runtime model entry for a second ClientDateTime owned by a Shift, alongside the one
 * built by ShiftClientDateTimeEntityBuilder. CreateClientDateTimeAltEntityType adds the entity
 * type, its ShiftId key, two mapped values and a lazy-loader service property.
 * CreateShiftAltForeignKey connects it to the Shift type as an owned, required one-to-one
 * relationship and adds the matching navigation on Shift. AddAltEntityAnnotations adds the
 * annotations. The entity type and the Shift key must exist before the foreign key is created,
 * because that method finds them by name.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Proxies.Internal;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore.Internal;

#pragma warning disable 219, 612, 618
#nullable disable

internal class ShiftClientDateTimeAltEntityBuilder
{
    /// <summary>
    /// The returned entity type is the declaringEntityType later given to CreateShiftAltForeignKey.
    /// </summary>
    public static RuntimeEntityType CreateClientDateTimeAltEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // Shares the ClientDateTime CLR type with other entity types, which is why sharedClrType
        // is set and a distinct name is needed.
        var runtimeEntityType = model.AddEntityType(
            StringLookup.a(31132),
            typeof(ClientDateTime),
            baseEntityType,
            sharedClrType: true);

        // Keyed by the owning ShiftId, which is never generated here and may not change after
        // saving; ShiftIdConverter converts it for storage.
        var id = runtimeEntityType.AddProperty(
            StringLookup.a(31325),
            typeof(ShiftId),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueGenerated: ValueGenerated.Never,
            valueConverter: new ShiftIdConverter());

        // EF reaches this value through the declared property and its private backing field; a
        // member inherited from a base type would not be found with DeclaredOnly.
        runtimeEntityType.AddProperty(
            StringLookup.a(31317),
            typeof(string),
            propertyInfo: typeof(ClientDateTime).GetProperty(StringLookup.a(31317), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(ClientDateTime).GetField(StringLookup.a(31338), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));

        runtimeEntityType.AddProperty(
            StringLookup.a(31344),
            typeof(DateTime),
            propertyInfo: typeof(ClientDateTime).GetProperty(StringLookup.a(31344), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(ClientDateTime).GetField(StringLookup.a(31244), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));

        // Holds the IProxyLazyLoader service rather than column data, assigned through a field
        // when available.
        runtimeEntityType.AddServiceProperty(
            StringLookup.a(31257),
            typeof(IProxyLazyLoader).GetProperty(StringLookup.a(31257), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);

        // The owner id alone forms the primary key, so one Shift maps to at most one row of this
        // type.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey CreateShiftAltForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Unlike the other builders' foreign keys, requiredDependent is set, so a Shift is
        // expected to always have this ClientDateTime. Cascade deletes it together with its Shift.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty(StringLookup.a(31276)) },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty(StringLookup.a(31268)) }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // Navigation on Shift only, read and written through its private field and loaded eagerly
        // with the Shift.
        principalEntityType.AddNavigation(StringLookup.a(31267),
            runtimeForeignKey,
            onDependent: false,
            clrType: typeof(ClientDateTime),
            propertyInfo: typeof(Shift).GetProperty(StringLookup.a(31267), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Shift).GetField(StringLookup.a(31286), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void AddAltEntityAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Every annotation but the fourth is added with a null value.
        runtimeEntityType.AddAnnotation(StringLookup.a(31450), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(31458), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(31472), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(31388), StringLookup.a(31401));
        runtimeEntityType.AddAnnotation(StringLookup.a(31395), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(31567), null);
    }
}
