/*
 * Persists accounts through the shared ISession and serves a filtered, paged list of one company's
 * accounts. GetByFilter splits its work between the database and memory. Company, type and
 * payment-method flags narrow the SQL query; the fiscalization and name filters then run on the
 * loaded array before paging.
 */
using NSpecifications;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.DataAccess.Repositories;

internal class AccountsRepository(ISession session) : IAccountsRepository
{
    public Task Save(Account account, CancellationToken ct) => session.SaveAsync(account, ct);

    public Task Update(Account account, CancellationToken ct) => session.UpdateAsync(account, ct);

    public Task Update(Account[] accounts, CancellationToken ct) => session.UpdateAsync(accounts, ct);

    public ValueTask<Account> GetById(AccountId accountId, CancellationToken ct) => session.GetAsync<Account>(accountId, ct);

    /// <summary>
    /// The company's accounts by name (either language, any case), type, use as a payment method
    /// and whether a payment method of a cashbox with enabled fiscalization points at them.
    /// </summary>
    public async Task<PagingViewResult<Account>> GetByFilter(CompanyId companyId, PagingViewQuery<AccountCriteria> clientSpecification, CancellationToken ct)
    {
        // Company, type and UseAsPaymentMethod conditions go into the SQL query. Each filter
        // applies only when its value is non-null.
        var query = session.Query<Account>().Where(x => x.Company.Id == companyId);

        var filter = clientSpecification.Criteria?.Filter;
        if (filter?.Type is { } type)
            query = query.Where(x => x.Type == type);
        if (filter?.UseAsPaymentMethod is { } useAsPaymentMethod)
            query = query.Where(x => x.UseAsPaymentMethod == useAsPaymentMethod);

        // Rows are loaded here, so the filters below and the paging cost grow with the company's
        // account count.
        var accounts = await query.ToArrayAsync(ct);

        if (filter?.HasBoundFiscalizationSettings is { } hasBound)
        {
            // Collects the account ids referenced by payment methods of cashboxes whose
            // fiscalization settings exist and are enabled. The set is not limited to this
            // company, but it is only matched against this company's accounts.
            var fiscalized = await session.Query<PaymentMethod>()
                .Where(x => x.AccountId != null && x.Cashbox.FiscalizationSettings != null && x.Cashbox.FiscalizationSettings.IsEnabled)
                .Select(x => x.AccountId)
                .ToArrayAsync(ct);
            // With hasBound true, only referenced accounts stay; with false, only unreferenced
            // ones. For example, if ids {A, B} are referenced and the company has A, C, then true
            // keeps A and false keeps C.
            accounts = accounts.Where(x => fiscalized.Contains(x.Id) == hasBound).ToArray();
        }

        var name = clientSpecification.Criteria?.Search?.Name;
        if (!string.IsNullOrEmpty(name))
            accounts = accounts.Where(x => x.Name.Ru.Matches(name) || x.Name.Kk.Matches(name)).ToArray();

        // Paging runs on the already filtered array, so each page holds matching accounts only.
        return accounts.ToPage(clientSpecification);
    }

    public Task<Account[]> GetBy(ASpec<Account> specification, CancellationToken ct)
        => session.Query<Account>().Where(specification.Expression).ToArrayAsync(ct);
}
