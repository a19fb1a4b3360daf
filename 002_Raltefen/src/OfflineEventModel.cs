/*
 * Tells Entity Framework Core how an OfflineEvent row maps to a table. The entity-building method
 * declares a long key generated on insert, the event time, idempotency and session Guids, the
 * initiating employee and the event name. It also declares optional store and tenant fields, then
 * sets the primary key and a lazy-loader service slot. The annotation method is applied to the
 * same entity type afterwards and only names the table. Id value objects pass through their
 * converters, while the remaining properties are declared without one.
 */
using Microsoft.Extensions.DependencyInjection;

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

internal class OfflineEventModel
{
    /// <summary>
    /// Registers OfflineEvent under its full CLR name on the shared model; baseEntityType stays
    /// null unless the caller places it in an inheritance hierarchy.
    /// </summary>
    public static RuntimeEntityType CreateOfflineEventEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent",
            typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent),
            baseEntityType);

        // Id is a plain long marked ValueGenerated.OnAdd, so a new event can be added without an
        // Id and receives the generated value on save. PropertySaveBehavior.Throw then forbids
        // changing it.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(long),
            propertyInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            valueGenerated: ValueGenerated.OnAdd,
            afterSaveBehavior: PropertySaveBehavior.Throw);

        // Timestamp is not marked nullable, so it is required. A DateTime left unset is still
        // stored, as DateTime.MinValue, rather than rejected.
        runtimeEntityType.AddProperty(
            "Timestamp",
            typeof(global::System.DateTime),
            propertyInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetProperty("Timestamp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetField("<Timestamp>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

        // The string IdempontencyKey must match the CLR property name exactly as spelled, because
        // GetProperty and GetField look it up by this name and the auto-property backing field
        // pattern. It is a required Guid, and no unique index on it is declared in this model.
        runtimeEntityType.AddProperty(
            "IdempontencyKey",
            typeof(global::System.Guid),
            propertyInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetProperty("IdempontencyKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetField("<IdempontencyKey>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

        // The initiating employee is required and stored through EmployeeIdConverter, like the
        // other id value objects here.
        runtimeEntityType.AddProperty(
            "InitiatedByuserId",
            typeof(global::Raltefen.Connector.Domain.ValueObjects.Ids.EmployeeId),
            propertyInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetProperty("InitiatedByuserId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetField("<InitiatedByuserId>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            valueConverter: new EmployeeIdConverter());

        // Name is required and is declared without a value converter, unlike the EmployeeId and
        // StoreId properties of this type.
        runtimeEntityType.AddProperty(
            "Name",
            typeof(global::Raltefen.Connector.UseCases.Services.OfflineSync.EventName),
            propertyInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetField("<Name>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

        // SessionGuid is a required Guid; StoreGuid below is the optional counterpart, declared
        // through Nullable<Guid> and nullable: true.
        runtimeEntityType.AddProperty(
            "SessionGuid",
            typeof(global::System.Guid),
            propertyInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetProperty("SessionGuid", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetField("<SessionGuid>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

        runtimeEntityType.AddProperty(
            "StoreGuid",
            typeof(global::System.Nullable<global::System.Guid>),
            propertyInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetProperty("StoreGuid", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetField("<StoreGuid>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);

        // TenantId is an optional free string, and no maximum length is set for it in this model.
        runtimeEntityType.AddProperty(
            "TenantId",
            typeof(string),
            propertyInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetProperty("TenantId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetField("<TenantId>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true);

        // StoreId is optional and converted by StoreIdConverter. It sits beside StoreGuid, and
        // nothing in this model links or constrains the two together.
        runtimeEntityType.AddProperty(
            "StoreId",
            typeof(global::Raltefen.Connector.Domain.ValueObjects.Ids.StoreId),
            propertyInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetProperty("StoreId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::Raltefen.Connector.Infrastructure.Internal.Entities.OfflineEvent).GetField("<StoreId>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
            nullable: true,
            valueConverter: new StoreIdConverter());

        // Only the generated Id forms the primary key, and OfflineEvent declares no foreign key to
        // any other entity type here.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        // Gives lazy-loading proxies a slot to inject their loader into each OfflineEvent
        // instance; this is a service property, not a mapped column.
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(global::Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

        return runtimeEntityType;
    }

    /// <summary>
    /// Maps the entity to the plural table OfflineEvents, which differs from the class name. The
    /// null entries keep view, schema, synonyms and migration exclusion at their defaults.
    /// </summary>
    public static void AddOfflineEventAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:TableName", "OfflineEvents");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:Schemas", null);
        runtimeEntityType.AddAnnotation("Relational:Synonyms", null);
        runtimeEntityType.AddAnnotation("Relational:IsTableExcludedFromMigrations", null);
    }
}
