/*
 * Links each Account to the Company that owns it in the runtime model. It adds a foreign key from
 * the Account's CompanyId to the Company's Id key, and a Company navigation on the Account side.
 * Both entity types are passed in already built, so this must run after Account and Company, with
 * Company's Id key, have been added.
 */
using System.Reflection;
using Raltefen.Connector.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Proxies.Internal;
#pragma warning disable 219, 612, 618
#nullable disable

namespace Raltefen.Connector.Infrastructure.Persistence.RuntimeModels
{
    internal partial class AccountEntityConfiguration
    {
        public static RuntimeForeignKey AddAccountCompanyForeignKey(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade delete means removing a Company also deletes every Account whose CompanyId
            // points at it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("CompanyId") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade);

            // Eager loading makes Account queries bring their Company along. Access goes through
            // the property rather than the backing field.
            declaringEntityType.AddNavigation("Company",
                runtimeForeignKey,
                onDependent: true,
                typeof(Company),
                propertyInfo: typeof(Account).GetProperty("Company", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Account).GetField("<Company>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: true,
                propertyAccessMode: PropertyAccessMode.Property);

            return runtimeForeignKey;
        }
    }
}
