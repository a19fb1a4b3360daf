/*
 * Persists account operation bases through the shared ISession. Reads, saves and updates pass
 * straight through to it, and GetAllBy is the one query, limited to a single company.
 */
using NSpecifications;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Entities.SellRestrictions;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.DataAccess.Repositories;

internal class AccountOperationBasesRepository(ISession session) : IAccountOperationBasesRepository
{
    public ValueTask<AccountOperationBasis> GetById(AccountOperationBasisId id, CancellationToken ct)
        => session.GetAsync<AccountOperationBasis>(id, ct);

    public Task Save(AccountOperationBasis entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    public Task Update(AccountOperationBasis entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);

    /// <summary>
    /// Filters by company in the database and loads every match at once, with no paging or
    /// ordering.
    /// </summary>
    public Task<AccountOperationBasis[]> GetAllBy(CompanyId companyId, CancellationToken ct)
        => session.Query<AccountOperationBasis>().Where(x => x.Company.Id == companyId).ToArrayAsync(ct);
}
