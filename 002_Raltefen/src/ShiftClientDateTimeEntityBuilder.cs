/*
 * Sets up an Entity Framework Core runtime entity type that stores a ClientDateTime as an owned
 * part of a Shift. CreateClientDateTimeEntityType registers the type keyed by ShiftId, with a
 * string and a DateTime value and an injected lazy loader. CreateShiftForeignKey then makes Shift
 * the owner through a unique, cascading foreign key and gives Shift a navigation to the value.
 * AddEntityAnnotations attaches annotations to the type. Because the foreign key step finds
 * properties and the principal key by name, both entity types must already be complete when it
 * runs.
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

internal class ShiftClientDateTimeEntityBuilder
{
    /// <summary>
    /// The optional baseEntityType is passed straight to AddEntityType; the result feeds the
    /// foreign key and annotation methods.
    /// </summary>
    public static RuntimeEntityType CreateClientDateTimeEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // sharedClrType is needed because ClientDateTime also backs other entity types; each
        // registration uses its own name.
        var runtimeEntityType = model.AddEntityType(
            StringLookup.a(30915),
            typeof(ClientDateTime),
            baseEntityType,
            sharedClrType: true);

        // The ShiftId key uses ShiftIdConverter for storage; it is never generated, and changing
        // it after a save throws.
        var id = runtimeEntityType.AddProperty(
            StringLookup.a(30848),
            typeof(ShiftId),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueGenerated: ValueGenerated.Never,
            valueConverter: new ShiftIdConverter());

        // Mapped with a property for reads and a private field EF can write directly; both must be
        // declared on ClientDateTime because of DeclaredOnly.
        runtimeEntityType.AddProperty(
            StringLookup.a(30872),
            typeof(string),
            propertyInfo: typeof(ClientDateTime).GetProperty(StringLookup.a(30872), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(ClientDateTime).GetField(StringLookup.a(30865), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));

        runtimeEntityType.AddProperty(
            StringLookup.a(30903),
            typeof(DateTime),
            propertyInfo: typeof(ClientDateTime).GetProperty(StringLookup.a(30903), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(ClientDateTime).GetField(StringLookup.a(30899), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));

        // A service property that receives IProxyLazyLoader, with field access preferred over the
        // property setter.
        runtimeEntityType.AddServiceProperty(
            StringLookup.a(31068),
            typeof(IProxyLazyLoader).GetProperty(StringLookup.a(31068), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField);

        // Reusing the owner id as the whole key limits each Shift to one ClientDateTime of this
        // type.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    public static RuntimeForeignKey CreateShiftForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Ownership with unique and required makes this a mandatory one-to-one owned link;
        // deleting a Shift cascades to it. The dependent's property and the principal's key must
        // already exist for the lookups to succeed.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty(StringLookup.a(31059)) },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty(StringLookup.a(31083)) }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            ownership: true);

        // Only Shift gets a navigation; EF uses the backing field and loads the value eagerly with
        // each Shift.
        principalEntityType.AddNavigation(StringLookup.a(31078),
            runtimeForeignKey,
            onDependent: false,
            clrType: typeof(ClientDateTime),
            propertyInfo: typeof(Shift).GetProperty(StringLookup.a(31078), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Shift).GetField(StringLookup.a(31101), BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void AddEntityAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Five of these annotations carry null; the fourth stores a second looked-up value.
        runtimeEntityType.AddAnnotation(StringLookup.a(30977), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(31017), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(31031), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(31171), StringLookup.a(31212));
        runtimeEntityType.AddAnnotation(StringLookup.a(31206), null);
        runtimeEntityType.AddAnnotation(StringLookup.a(31218), null);
    }
}
