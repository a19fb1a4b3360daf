/*
 * Persists units over ISession: the whole list, lookup by key or by code, and single and batch
 * save, update and delete, each of which writes at once.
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

internal class UnitsRepository(ISession session) : IUnitsRepository
{
    public Task<Unit[]> GetAll(CancellationToken ct)
        => session.Query<Unit>().ToArrayAsync(ct);

    public ValueTask<Unit> GetById(UnitId id, CancellationToken ct)
        => session.GetAsync<Unit>(id, ct);

    /// <summary>
    /// Null when no unit has this code; if several share it, the first one the database returns is
    /// taken.
    /// </summary>
    public Task<Unit> GetByCode(int unitCode, CancellationToken ct)
        => session.Query<Unit>().FirstOrDefaultAsync(x => x.Code == unitCode, ct)!;

    public Task Save(Unit entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    /// <summary>
    /// Units already tracked by this session's context are not added again, since the change
    /// tracker saves their changes; only detached ones are inserted.
    /// </summary>
    public Task Save(Unit[] entities, CancellationToken ct)
        => session.SaveAsync(entities, ct);

    public Task Update(Unit entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);

    public Task Update(Unit[] entities, CancellationToken ct)
        => session.UpdateAsync(entities, ct);

    public Task Delete(Unit[] entities, CancellationToken ct)
        => session.DeleteAsync(entities, ct);
}
