/*
 * Builds reusable NSpecifications predicates over cashboxes. They select by owning company, by a
 * set of ids, or by the account that a cash payment method books to.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Specifications;

public static class CashboxSpec
{
    public static ASpec<Cashbox> ByCompanyId(CompanyId companyId)
    {
        return new Spec<Cashbox>(x => x.Company.Id == companyId);
    }
    
    /// <summary>
    /// If no ids are passed, the array is empty, Contains never succeeds and no cashbox matches.
    /// </summary>
    public static ASpec<Cashbox> ById(params CashboxId[] cashboxIds)
    {
        return new Spec<Cashbox>(x => cashboxIds.Contains(x.Id));
    }

    /// <summary>
    /// Matches cashboxes whose cash payment method books to the given account.
    /// </summary>
    public static ASpec<Cashbox> ByDefaultCashAccountId(AccountId accountId)
    {
        // One cash-type payment method is enough to match. A non-cash method pointing at the same
        // account does not count.
        return new Spec<Cashbox>(x => x.PaymentMethods.Any(p => p.AccountType == AccountType.Cash && p.AccountId == accountId));
    }
}
