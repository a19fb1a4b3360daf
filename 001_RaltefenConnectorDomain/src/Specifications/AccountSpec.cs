/*
 * Builds NSpecifications predicates over Account: one matches accounts whose id appears in the
 * given array, the other matches accounts owned by the given company.
 */
namespace Raltefen.Connector.Domain.Specifications
{
    using System.Linq;
    using Entities;
    using NSpecifications;
    using ValueObjects.Ids;

    public static class AccountSpec
    {
        public static ASpec<Account> ByIds(AccountId[] accountIds) =>
            new Spec<Account>(x => accountIds.Contains(x.Id));

        public static ASpec<Account> ByCompany(CompanyId companyId) =>
            new Spec<Account>(x => x.Company.Id == companyId);
    }
}
