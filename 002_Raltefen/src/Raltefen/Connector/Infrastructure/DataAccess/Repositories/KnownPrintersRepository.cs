/*
 * Persists known printers through the shared ISession, keyed by Guid. It adds a lookup for the
 * default printer and a delete by id that loads the row first.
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

internal class KnownPrintersRepository(ISession session) : IKnownPrintersRepository
{
    public Task<KnownPrinter[]> GetAll(CancellationToken ct)
        => session.Query<KnownPrinter>().ToArrayAsync(ct);

    public ValueTask<KnownPrinter> GetById(Guid id, CancellationToken ct)
        => session.GetAsync<KnownPrinter>(id, ct);

    /// <summary>
    /// Returns the first printer flagged IsDefault, or null when none is. If several are flagged,
    /// the database picks which one, since no order is set.
    /// </summary>
    public Task<KnownPrinter?> GetDefault(CancellationToken ct)
        => session.Query<KnownPrinter>().FirstOrDefaultAsync(x => x.IsDefault, ct);

    public Task Update(KnownPrinter entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);

    public Task Save(KnownPrinter entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    /// <summary>
    /// An unknown id deletes nothing.
    /// </summary>
    public async Task Delete(Guid id, CancellationToken ct)
    {
        // The printer is loaded first because ISession's delete takes an entity, not an id.
        var printer = await session.GetAsync<KnownPrinter>(id, ct);
        if (printer is not null)
            await session.DeleteAsync(printer, ct);
    }
}
