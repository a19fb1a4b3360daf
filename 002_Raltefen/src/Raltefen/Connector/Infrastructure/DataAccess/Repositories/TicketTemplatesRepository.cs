/*
 * Persists ticket templates over ISession: lookups by key or by the first specification match,
 * plus saves and updates that each write at once.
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

internal class TicketTemplatesRepository(ISession session) : ITicketTemplatesRepository
{
    public ValueTask<TicketTemplate> GetById(TicketTemplateId id, CancellationToken ct)
        => session.GetAsync<TicketTemplate>(id, ct);

    /// <summary>
    /// FirstOrDefaultAsync yields null when nothing matches, so callers must check. With no
    /// ordering, which of several matches comes first is left to the database.
    /// </summary>
    public Task<TicketTemplate> GetFirst(ASpec<TicketTemplate> specification, CancellationToken ct)
        => session.Query<TicketTemplate>().FirstOrDefaultAsync(specification.Expression, ct)!;

    public Task Save(TicketTemplate entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    public Task Update(TicketTemplate entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);
}
