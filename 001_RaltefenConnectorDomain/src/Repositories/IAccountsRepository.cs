/*
 * Storage contract for accounts. It offers single and batch updates, lookup by id, a paged
 * filtered query and a query by NSpecifications specification.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories;

public interface IAccountsRepository
{
    Task Save(Account account, CancellationToken ct);
    Task Update(Account account, CancellationToken ct);
    /// <summary>
    /// The array overload takes several accounts in one call instead of one Update call per
    /// account.
    /// </summary>
    Task Update(Account[] accounts, CancellationToken ct);
    ValueTask<Account> GetById(AccountId accountId, CancellationToken ct);
    /// <summary>
    /// Restricts the query to one company and takes the paging and AccountCriteria in a
    /// PagingViewQuery; the result is a PagingViewResult page, not a plain array.
    /// </summary>
    Task<PagingViewResult<Account>> GetByFilter(CompanyId companyId, PagingViewQuery<AccountCriteria> clientSpecification, CancellationToken ct);
    Task<Account[]> GetBy(ASpec<Account> specification, CancellationToken ct);
}
