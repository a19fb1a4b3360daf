/*
 * Persists stores over the shared ISession. Reads go through the session's queryable set or its
 * find-by-key. Each Save or Update writes at once through the session, whose save step turns a
 * SQLite lock into DatabaseLockedException.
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

internal class StoresRepository(ISession session) : IStoresRepository
{
    public Task Save(Store entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    /// <summary>
    /// Looks the store up by primary key; the result is null when no row has this id.
    /// </summary>
    public ValueTask<Store> GetById(StoreId id, CancellationToken ct)
        => session.GetAsync<Store>(id, ct);

    public Store GetByIdSync(StoreId id)
        => session.Get<Store>(id);

    /// <summary>
    /// The specification's expression is translated into the SQL query, so it may use only members
    /// the database provider can translate.
    /// </summary>
    public Task<Store[]> GetBy(ASpec<Store> specification, CancellationToken ct)
        => session.Query<Store>().Where(specification.Expression).ToArrayAsync(ct);

    public Task Update(Store entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);

    /// <summary>
    /// Archived stores are left out unless viewArchive is set.
    /// </summary>
    public Task<Store[]> GetAll(CompanyId companyId, bool viewArchive, CancellationToken ct)
        => session.Query<Store>().Where(x => x.Company.Id == companyId && (viewArchive || !x.IsArchive)).ToArrayAsync(ct);
}
