/*
 * Describes, as runtime model metadata, the LocalizableString entity type that holds a
 * PaymentMethod's description in two languages, together with the owning relationship and the
 * table mapping. AddPaymentMethodEntityType must run before AddPaymentMethodForeignKey, which
 * finds the "Id" property on both the owned type and the PaymentMethod type. The annotation method
 * only needs the entity type to exist.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using System.Reflection;

#pragma warning disable 219, 612, 618

internal class PaymentMethodEntityConfiguration
{
    public static RuntimeEntityType AddPaymentMethodEntityType(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // Because sharedClrType is true, this named entity type can reuse the LocalizableString
        // class that other owners also use for their descriptions.
        var runtimeEntityType = model.AddEntityType(
            "Raltefen.Connector.Domain.Entities.PaymentMethod.Description#LocalizableString",
            typeof(LocalizableString),
            baseEntityType,
            sharedClrType: true);

        // Id is a shadow key: it is absent from LocalizableString and never generated here, and it
        // takes the owner's PaymentMethodId through the converter. Editing it after saving throws.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(PaymentMethodId),
            propertyInfo: null,
            fieldInfo: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            valueConverter: new PaymentMethodIdConverter());
        // Both the public property and its auto-property backing field are registered, so EF Core
        // can set the text directly on the field.
        runtimeEntityType.AddProperty(
            "DescriptionLang1",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("DescriptionLang1", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
            fieldInfo: typeof(LocalizableString).GetField("<DescriptionLang1>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance));
        runtimeEntityType.AddProperty(
            "DescriptionLang2",
            typeof(string),
            propertyInfo: typeof(LocalizableString).GetProperty("DescriptionLang2", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
            fieldInfo: typeof(LocalizableString).GetField("<DescriptionLang2>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance));
        runtimeEntityType.AddServiceProperty(
            "LazyLoader",
            typeof(Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance));
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }


    public static RuntimeForeignKey AddPaymentMethodForeignKey(RuntimeEntityType referencingEntityType, RuntimeEntityType principalEntityType)
    {
        var declaringEntityType = referencingEntityType;
        var property = referencingEntityType.FindProperty("Id");
        var principalEntityType0 = principalEntityType;
        var principalProperty = principalEntityType.FindProperty("Id");

        // A unique, required link with ownership set makes the description a dependent part of its
        // PaymentMethod that shares its key and is deleted with it.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(
            new[] { property },
            principalEntityType0.FindKey(new[] { principalProperty }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: true,
            required: true,
            requiredDependent: true,
            ownership: true);

        // onDependent false places the Description navigation on PaymentMethod. Field access
        // avoids the property setter, and eager loading brings the description along with each
        // loaded PaymentMethod.
        principalEntityType.AddNavigation("Description",
            runtimeForeignKey,
            onDependent: false,
            typeof(LocalizableString),
            propertyInfo: typeof(PaymentMethod).GetProperty("Description", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
            fieldInfo: typeof(PaymentMethod).GetField("<Description>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
            PropertyAccessMode.Field,
            eagerLoaded: true);

        return runtimeForeignKey;
    }

    public static void AnnotatePaymentMethodEntityType(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        // The description columns are mapped to the PaymentMethods table, with no schema, view,
        // function or raw SQL source set.
        runtimeEntityType.AddAnnotation("Relational:TableName", "PaymentMethods");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Sqlite:Autoincrement", null);
    }
}
