/// <summary>
/// Builds Entity Framework Core runtime metadata for the User entity. It registers User in a
/// RuntimeModel with its properties, a lazy-loader service property and an Id primary key. It then
/// adds a many-to-many skip navigation to Company through a join entity, and relational annotations
/// that map User to the "User" table. The static methods share no state and work only on the entity
/// types passed in. CreateUserEntityType must run before CreateUserCompaniesSkipNavigation, because
/// that method looks up User's Id property and key.
/// </summary>
internal class UserModelConfiguration
{
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType CreateUserEntityType(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? runtimeEntityType = null)
    {
        // Passing an existing runtimeEntityType lets the caller supply the instance; otherwise the
        // model creates a new one.
        Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType user = model.AddEntityType("Raltefen.Connector.Domain.Entities.User", typeof(global::Raltefen.Connector.Domain.Entities.User), runtimeEntityType);
        // Id is never generated by the store, and changing it after a save throws. UserIdConverter
        // turns the UserId value object into a storable value. The backing field's name comes from
        // StringLookup.a, and only non-public instance fields declared on User are searched.
        var iD = user.AddProperty("Id", typeof(global::Raltefen.Connector.Domain.ValueObjects.Ids.UserId), propertyInfo: typeof(global::Raltefen.Connector.Domain.Entities.User).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::Raltefen.Connector.Domain.Entities.User).GetField(StringLookup.a(64096), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly), valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never, afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw, valueConverter: new UserIdConverter());
        // AccessCardNumber, UserName and LastKnownLogin are plain CLR types, so they need no
        // converter. They keep the default save and generation behaviour.
        user.AddProperty("AccessCardNumber", typeof(string), propertyInfo: typeof(global::Raltefen.Connector.Domain.Entities.User).GetProperty("AccessCardNumber", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::Raltefen.Connector.Domain.Entities.User).GetField(StringLookup.a(64005), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
        // Phone is a value object, so PhoneConverter is needed to store it. Unlike the other
        // fields, its backing field is named directly as _phoneNumber.
        user.AddProperty("PhoneNumber", typeof(global::Raltefen.Connector.Domain.ValueObjects.Phone), propertyInfo: typeof(global::Raltefen.Connector.Domain.Entities.User).GetProperty("PhoneNumber", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::Raltefen.Connector.Domain.Entities.User).GetField("_phoneNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly), valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never, valueConverter: new PhoneConverter());
        user.AddProperty("UserName", typeof(string), propertyInfo: typeof(global::Raltefen.Connector.Domain.Entities.User).GetProperty("UserName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::Raltefen.Connector.Domain.Entities.User).GetField(StringLookup.a(64197), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
        user.AddProperty("LastKnownLogin", typeof(global::System.DateTime), propertyInfo: typeof(global::Raltefen.Connector.Domain.Entities.User).GetProperty("LastKnownLogin", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::Raltefen.Connector.Domain.Entities.User).GetField(StringLookup.a(64246), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
        // The lazy loader is a service property rather than a column. Its PropertyInfo comes from
        // the proxy interface, not from User.
        user.AddServiceProperty("LazyLoader", typeof(global::Microsoft.EntityFrameworkCore.Proxies.Internal.IProxyLazyLoader).GetProperty("LazyLoader", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
        // The key holds only Id, and the skip navigation finds it by that same single property.
        var key = user.AddKey(new[] { iD });
        user.SetPrimaryKey(key);

        return user;
    }

    /// <summary>
    /// Defines the many-to-many navigation from User to Company through the join entity. The join
    /// entity's CompanyAccessID property and User's Id key must already exist, or the null-forgiving lookups
    /// fail at model build time.
    /// </summary>
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeSkipNavigation CreateUserCompaniesSkipNavigation(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType targetEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType joinEntityType)
    {
        // The boolean arguments mean a collection navigation, declared on the principal side and
        // not eagerly loaded. Access goes through the auto-property backing field, as
        // PropertyAccessMode.Field requires. The foreign key is the join entity's CompanyAccessID
        // pointing at User's Id key.
        Microsoft.EntityFrameworkCore.Metadata.RuntimeSkipNavigation usersToCompanies = declaringEntityType.AddSkipNavigation("UsersToCompanies", targetEntityType, joinEntityType.FindForeignKey(new[] { joinEntityType.FindProperty("CompanyAccessID")! }, declaringEntityType.FindKey(new[] { declaringEntityType.FindProperty("Id")! })!, declaringEntityType)!, true, false, typeof(global::System.Collections.Generic.List<global::Raltefen.Connector.Domain.Entities.Company>), typeof(global::Raltefen.Connector.Domain.Entities.User).GetProperty("UsersToCompanies", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly), typeof(global::Raltefen.Connector.Domain.Entities.User).GetField("<UsersToCompanies>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly), Microsoft.EntityFrameworkCore.PropertyAccessMode.Field, false);
        // The inverse is looked up on Company under the same name. If Company's navigation does
        // not exist yet, the pair stays unlinked here, and whichever side is created second links
        // both.
        var inverse2 = targetEntityType.FindSkipNavigation("UsersToCompanies");
        if (inverse2 is not null)
        {
            // Both directions are set so each navigation can reach the other.
            usersToCompanies.Inverse = inverse2;
            inverse2.Inverse = usersToCompanies;
        }
        return usersToCompanies;
    }

    public static void AddUserAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType userEntityType)
    {
        // A null value marks that User is not mapped to a function, schema, view or view schema.
        userEntityType.AddAnnotation("Relational:FunctionName", null);
        userEntityType.AddAnnotation("Relational:Schema", null);
        // The annotation name comes from StringLookup.a, and its value is null like the others.
        userEntityType.AddAnnotation(StringLookup.a(64267), null);
        // Only the table name has a value, so User is mapped to the "User" table.
        userEntityType.AddAnnotation("Relational:TableName", "User");
        userEntityType.AddAnnotation("Relational:ViewName", null);
        userEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
