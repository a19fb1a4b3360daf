/*
 * Reads and writes POS terminals through the session without any logic of its own: by id, all at
 * once, and single-entity save, update and delete.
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

internal class PosTerminalsRepository(ISession session) : IPosTerminalsRepository
{
    public ValueTask<PosTerminal> GetById(PosTerminalId id, CancellationToken ct)
        => session.GetAsync<PosTerminal>(id, ct);

    /// <summary>
    /// Returns every stored terminal, not scoped by company or any filter, in whatever order the
    /// database gives.
    /// </summary>
    public Task<PosTerminal[]> GetAll(CancellationToken ct)
        => session.Query<PosTerminal>().ToArrayAsync(ct);

    /// <summary>
    /// The terminal is handed to the session directly, without being looked up first.
    /// </summary>
    public Task Delete(PosTerminal entity, CancellationToken ct)
        => session.DeleteAsync(entity, ct);

    public Task Save(PosTerminal entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    public Task Update(PosTerminal entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);
}
