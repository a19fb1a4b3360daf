/*
 * Persists banks through the shared ISession as plain pass-throughs. Unlike most repositories
 * here, its list is not limited to a company.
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

internal class BanksRepository(ISession session) : IBanksRepository
{
    /// <summary>
    /// Loads every bank row, unfiltered and unpaged.
    /// </summary>
    public Task<Bank[]> GetAll(CancellationToken ct)
        => session.Query<Bank>().ToArrayAsync(ct);

    public ValueTask<Bank> GetById(BankId id, CancellationToken ct)
        => session.GetAsync<Bank>(id, ct);

    public Task Save(Bank entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    public Task Update(Bank entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);
}
