/*
 * Reads and writes cashbox shifts through the session. Lookups go by id or by specification (first
 * match or all matches), and shifts are saved and updated singly or in batches. GetLast gives a
 * cashbox's shift with the highest number, so numbers 1, 2 and 3 give shift 3.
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

internal class ShiftsRepository(ISession session) : IShiftsRepository
{
    public ValueTask<Shift> GetById(ShiftId id, CancellationToken ct)
        => session.GetAsync<Shift>(id, ct);

    /// <summary>
    /// FirstOrDefaultAsync gives the first matching shift, or null when none matches, despite the
    /// non-nullable return type.
    /// </summary>
    public Task<Shift> GetOneBy(ASpec<Shift> specification, CancellationToken ct)
        => session.Query<Shift>().FirstOrDefaultAsync(specification.Expression, ct)!;

    public Task<Shift[]> GetBy(ASpec<Shift> specification, CancellationToken ct)
        => session.Query<Shift>().Where(specification.Expression).ToArrayAsync(ct);

    public Task Save(Shift entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    /// <summary>
    /// The batch overloads hand the whole array to the session in one call.
    /// </summary>
    public Task Save(Shift[] entities, CancellationToken ct)
        => session.SaveAsync(entities, ct);

    public Task Update(Shift entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);

    public Task Update(Shift[] entities, CancellationToken ct)
        => session.UpdateAsync(entities, ct);

    /// <summary>
    /// The cashbox's shift with the highest number; null when it never had one.
    /// </summary>
    public Task<Shift> GetLast(CashboxId cashbox, CancellationToken ct)
        => session.Query<Shift>().Where(x => x.Cashbox.Id == cashbox).OrderByDescending(x => x.Number).FirstOrDefaultAsync(ct)!;
}
