/*
 * Builds runtime metadata for a second shared-type entity on ClientDateTime. It has a PriceId key,
 * a StartDate string, a DateTime property whose names come from StringLookup.a, and a LazyLoader
 * service property. CreatePromotionalPriceEntityType adds the Id property and key that
 * CreatePromotionalPriceForeignKey later looks up, and that method makes the type an owned,
 * one-to-one dependent of its principal. The annotations map it to the PromotionalPriceLine view.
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

internal class PromotionalPriceClientDateTimeModel
{
  public static RuntimeEntityType CreatePromotionalPriceEntityType(
    RuntimeModel model,
    RuntimeEntityType ownerEntityType = null)
  {
    RuntimeEntityType runtimeEntityType = model.AddEntityType("Raltefen.Connector.Domain.Entities.PromotionalPriceLine", typeof (ClientDateTime), ownerEntityType, true);
    // Throw makes EF Core refuse a changed Id once the entity is saved. The key's store form comes
    // from PriceIdValueConverter.
    RuntimeProperty runtimeProperty1 = runtimeEntityType.AddProperty("Id", typeof (PriceId), propertyAccessMode: PropertyAccessMode.PreferField, afterSaveBehavior: PropertySaveBehavior.Throw, valueConverter: new PriceIdValueConverter());
    RuntimeProperty runtimeProperty2 = runtimeEntityType.AddProperty("StartDate", typeof (string), typeof (ClientDateTime).GetProperty("StartDate", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof (ClientDateTime).GetField("<StartDate>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
    // The property name and the reflected property use the same StringLookup.a index, 3841, so
    // both name one member. The backing field name comes from index 3869.
    RuntimeProperty runtimeProperty3 = runtimeEntityType.AddProperty(StringLookup.a(3841), typeof (DateTime), typeof (ClientDateTime).GetProperty(StringLookup.a(3841), BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof (ClientDateTime).GetField(StringLookup.a(3869), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
    // The LazyLoader service property lets lazy-loading proxies receive a loader, set through the
    // field where one exists.
    runtimeEntityType.AddServiceProperty("LazyLoader", typeof (Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField);
    // The key is built from runtimeProperty1, so Id becomes the primary key that the foreign key
    // method finds.
    RuntimeKey key = runtimeEntityType.AddKey(new[] {runtimeProperty1});
    runtimeEntityType.SetPrimaryKey(key);
    return runtimeEntityType;
  }

  public static RuntimeForeignKey CreatePromotionalPriceForeignKey(
    RuntimeEntityType declaringEntityType,
    RuntimeEntityType principalEntityType)
  {
    var fk = (IReadOnlyList<RuntimeProperty>) new[] {declaringEntityType.FindProperty("Id")};
    // Id must already be a property of the declaring type, or FindProperty returns null;
    // deleting the parent cascades to these rows.
    RuntimeForeignKey runtimeForeignKey = declaringEntityType.AddForeignKey(fk, principalEntityType.FindKey(new RuntimeProperty[1]{principalEntityType.FindProperty("Id")}), principalEntityType, DeleteBehavior.Cascade, true, true, true, true);
    // The false flag puts the navigation on the principal rather than the dependent. Field access
    // reads and writes the backing field, and the last true loads the navigation eagerly with its
    // owner.
    RuntimeNavigation navigation = principalEntityType.AddNavigation("Parent", runtimeForeignKey, false, typeof (ClientDateTime), typeof (PromotionalPrice).GetProperty("Parent", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof (PromotionalPrice).GetField("<Parent>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), PropertyAccessMode.Field, true);
    return runtimeForeignKey;
  }

  public static void AddPromotionalPriceAnnotations(RuntimeEntityType runtimeEntityType)
  {
    // Only ViewName is set, so rows map to the PromotionalPriceLine view in the default schema.
    runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
    runtimeEntityType.AddAnnotation("Relational:Schema", null);
    runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
    runtimeEntityType.AddAnnotation("Relational:ViewName", "PromotionalPriceLine");
    runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
  }
}
