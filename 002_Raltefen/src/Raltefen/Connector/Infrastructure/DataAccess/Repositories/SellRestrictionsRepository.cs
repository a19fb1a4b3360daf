/*
 * Passes sell restrictions to the session in batches. It reads every match of a specification and
 * saves or deletes whole arrays at once, with no checks or filtering of its own.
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

internal class SellRestrictionsRepository(ISession session) : ISellRestrictionsRepository
{
    /// <summary>
    /// The specification's expression is run by the database, and all matches are returned.
    /// </summary>
    public Task<SellRestriction[]> GetBy(ASpec<SellRestriction> specification, CancellationToken ct)
        => session.Query<SellRestriction>().Where(specification.Expression).ToArrayAsync(ct);

    public Task Save(SellRestriction[] entities, CancellationToken ct)
        => session.SaveAsync(entities, ct);

    public Task Delete(SellRestriction[] entities, CancellationToken ct)
        => session.DeleteAsync(entities, ct);
}
