/*
 * Persists known scales through the shared ISession, keyed by Guid. Reads, saves and updates pass
 * straight through; the delete by id loads the row first.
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

internal class KnownScalesRepository(ISession session) : IKnownScalesRepository
{
    public Task<KnownScale[]> GetAll(CancellationToken ct)
        => session.Query<KnownScale>().ToArrayAsync(ct);

    public ValueTask<KnownScale> GetById(Guid id, CancellationToken ct)
        => session.GetAsync<KnownScale>(id, ct);

    public Task Update(KnownScale entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);

    public Task Save(KnownScale entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    /// <summary>
    /// An unknown id deletes nothing.
    /// </summary>
    public async Task Delete(Guid id, CancellationToken ct)
    {
        // The scale is loaded first because ISession's delete takes an entity, not an id.
        var scale = await session.GetAsync<KnownScale>(id, ct);
        if (scale is not null)
            await session.DeleteAsync(scale, ct);
    }
}
