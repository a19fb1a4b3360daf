/*
 * Passes price reads and writes to the session. Lookups go by id, by a specification for all
 * matches, or by one expected unique match.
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

internal class PricesRepository(ISession session) : IPricesRepository
{
    public ValueTask<Price> GetById(PriceId id, CancellationToken ct)
        => session.GetAsync<Price>(id, ct);

    /// <summary>
    /// SingleOrDefaultAsync yields null when nothing matches and throws when several prices match,
    /// so the specification must pick at most one. The ! only quiets the nullability warning.
    /// </summary>
    public Task<Price?> GetSingle(ASpec<Price> specification, CancellationToken ct)
        => session.Query<Price>().SingleOrDefaultAsync(specification.Expression, ct)!;

    public Task Save(Price entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    public Task<Price[]> GetBy(ASpec<Price> specification, CancellationToken ct)
        => session.Query<Price>().Where(specification.Expression).ToArrayAsync(ct);

    public Task Update(Price entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);
}
