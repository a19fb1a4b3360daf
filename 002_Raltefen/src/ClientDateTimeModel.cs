/*
 * Registers an Entity Framework Core entity type for the ClientDateTime CLR type, links it to a
 * principal type and maps it to a view. CreateEntityType has to run for both sides before
 * CreateForeignKey, which finds each "Id" property and the principal's key on the returned
 * RuntimeEntityType objects. The annotations method only adds relational settings to a type that
 * is already built.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;
using System.Collections.Generic;
using System.Reflection;

#nullable disable

internal class ClientDateTimeModel
{
  public static RuntimeEntityType CreateEntityType(RuntimeModel model, RuntimeEntityType ownerEntityType = null)
  {
    // The final true makes this a shared-type entity, known by the given name rather than by the
    // ClientDateTime type name.
    RuntimeEntityType runtimeEntityType = model.AddEntityType("Raltefen.Connector.Domain.Entities.PromotionalPrice", typeof (ClientDateTime), ownerEntityType, true);

    // No property or field is given, so EF Core holds Id itself rather than on the object.
    // PriceIdValueConverter maps the PriceId to a store value, and Throw rejects a changed Id
    // after the entity is saved.
    var idProperty = runtimeEntityType.AddProperty("Id", typeof (PriceId), propertyAccessMode: PropertyAccessMode.PreferField, afterSaveBehavior: PropertySaveBehavior.Throw, valueConverter: new PriceIdValueConverter());
    // DeclaredOnly finds only members declared on ClientDateTime itself, not inherited ones.
    RuntimeProperty startDate1 = runtimeEntityType.AddProperty("StartDate", typeof (string), typeof (ClientDateTime).GetProperty("StartDate", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof (ClientDateTime).GetField("<StartDate>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
    RuntimeProperty startHour1 = runtimeEntityType.AddProperty("StartHour", typeof (DateTime), typeof (ClientDateTime).GetProperty("StartHour", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof (ClientDateTime).GetField("<StartHour>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
    runtimeEntityType.AddServiceProperty("LazyLoader", typeof (Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField);
    var key = runtimeEntityType.AddKey(new[] {idProperty});
    runtimeEntityType.SetPrimaryKey(key);
    return runtimeEntityType;
  }

  public static RuntimeForeignKey CreateForeignKey(
    RuntimeEntityType declaringEntityType,
    RuntimeEntityType principalEntityType)
  {
    var fk = (IReadOnlyList<RuntimeProperty>) new[] {declaringEntityType.FindProperty("Id")};
    // The four true flags make the link unique, required, required on the dependent side, and an
    // ownership. The dependent's Id serves as both its key and the foreign key, and Cascade
    // deletes it with the principal.
    RuntimeForeignKey runtimeForeignKey = declaringEntityType.AddForeignKey(fk, principalEntityType.FindKey(new RuntimeProperty[1]{principalEntityType.FindProperty("Id")}), principalEntityType, DeleteBehavior.Cascade, true, true, true, true);
    RuntimeNavigation navigation = principalEntityType.AddNavigation("PriceList", runtimeForeignKey, false, typeof (ClientDateTime), typeof (PromotionalPrice).GetProperty("PriceList", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof (PromotionalPrice).GetField("<PriceList>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), PropertyAccessMode.Field, true);
    return runtimeForeignKey;
  }

  public static void AddClientDateTimeAnnotations(RuntimeEntityType runtimeEntityType)
  {
    // Only ViewName has a value, so the type maps to the PromotionalPrice view in the default
    // schema, with no function, SQL query or view definition.
    runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
    runtimeEntityType.AddAnnotation("Relational:Schema", null);
    runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
    runtimeEntityType.AddAnnotation("Relational:ViewName", "PromotionalPrice");
    runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
  }
}
