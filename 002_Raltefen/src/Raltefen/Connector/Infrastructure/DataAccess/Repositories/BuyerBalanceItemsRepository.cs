/*
 * Reads and writes buyer balance history through the shared ISession: lookups by id or
 * specification, a filtered and paged history, the latest item, and a bulk shift of stored
 * balances. GetFiltered and GetLast filter and order in the database. UpdateBalances reads
 * matching rows untracked and writes each one back with its own update statement.
 */
using NSpecifications;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.DataAccess.Repositories;

internal class BuyerBalanceItemsRepository(ISession session) : IBuyerBalanceItemsRepository
{
    public ValueTask<BuyerBalanceItem> GetById(BuyerBalanceItemId id, CancellationToken ct) => session.GetAsync<BuyerBalanceItem>(id, ct);

    public Task<BuyerBalanceItem[]> GetBy(ASpec<BuyerBalanceItem> specification, CancellationToken ct)
        => session.Query<BuyerBalanceItem>().Where(specification.Expression).ToArrayAsync(ct);

    /// <summary>
    /// SingleOrDefaultAsync returns null when nothing matches and throws InvalidOperationException
    /// when more than one row does.
    /// </summary>
    public Task<BuyerBalanceItem?> GetSingle(ASpec<BuyerBalanceItem> specification, CancellationToken ct)
        => session.Query<BuyerBalanceItem>().SingleOrDefaultAsync(specification.Expression, ct);

    /// <summary>
    /// The buyer's history by operation type and date range (bounds included), newest first unless
    /// another order is asked for.
    /// </summary>
    public Task<PagingViewResult<BuyerBalanceItem>> GetFiltered(BuyerId buyerId, PagingViewQuery<BuyerBalanceItemCriteria> specification, CancellationToken ct)
    {
        var query = session.Query<BuyerBalanceItem>().Where(x => x.Buyer.Id == buyerId);

        var filter = specification.Criteria?.Filter;
        if (filter?.OperationType is { } type)
            query = query.Where(x => x.OperationType == type);
        if (filter?.OperationDateFrom is { } from)
        {
            // Converting before the lambda gives the query a plain UTC DateTime parameter to
            // compare with Date.Utc. For example, 10:00 at offset +05:00 becomes 05:00 UTC.
            var fromUtc = from.UtcDateTime;
            query = query.Where(x => x.Date.Utc >= fromUtc);
        }
        if (filter?.OperationDateTo is { } to)
        {
            var toUtc = to.UtcDateTime;
            query = query.Where(x => x.Date.Utc <= toUtc);
        }

        // The newest-first default applies only when no OrderBy is given; otherwise the order is
        // left to the query's OrderBy.
        if (string.IsNullOrWhiteSpace(specification.OrderBy))
            query = query.OrderByDescending(x => x.Date.Utc);

        return query.ToPage(specification, ct);
    }

    /// <summary>
    /// The latest item by date; null when none matches.
    /// </summary>
    public Task<BuyerBalanceItem> GetLast(ASpec<BuyerBalanceItem> spec, CancellationToken ct)
        => session.Query<BuyerBalanceItem>().Where(spec.Expression).OrderByDescending(x => x.Date.Utc).FirstOrDefaultAsync(ct)!;

    public Task Save(BuyerBalanceItem buyerBalanceItem, CancellationToken ct) => session.SaveAsync(buyerBalanceItem, ct);

    public Task Save(BuyerBalanceItem[] buyerBalanceItems, CancellationToken ct) => session.SaveAsync(buyerBalanceItems, ct);

    public Task Update(BuyerBalanceItem buyerBalanceItem, CancellationToken ct) => session.UpdateAsync(buyerBalanceItem, ct);

    /// <summary>
    /// Shifts the balance before and after of every matching item by the difference, as when an
    /// earlier item is inserted into the history.
    /// </summary>
    public async Task UpdateBalances(ASpec<BuyerBalanceItem> specification, Money moneyDifference, CancellationToken ct)
    {
        // AsNoTracking loads the rows without attaching them. ExecuteUpdateAsync writes straight
        // to the database, bypassing the change tracker, so tracked copies of these items
        // elsewhere in the context keep their old balances.
        var items = await session.Query<BuyerBalanceItem>().Where(specification.Expression).AsNoTracking().ToArrayAsync(ct);
        foreach (var item in items)
        {
            // For example, BalanceBefore 100 and BalanceAfter 150 with a difference of -20 become
            // 80 and 130.
            var before = item.BalanceBefore + moneyDifference;
            var after = item.BalanceAfter + moneyDifference;
            // One UPDATE per item, keyed by id, run immediately rather than at save. A
            // specification that matches nothing issues no statements.
            await session.Query<BuyerBalanceItem>()
                .Where(x => x.Id == item.Id)
                .ExecuteUpdateAsync(x => x
                    .SetProperty(i => i.BalanceBefore, before)
                    .SetProperty(i => i.BalanceAfter, after), ct);
        }
    }

    public Task Delete(BuyerBalanceItem[] balanceItems, CancellationToken ct) => session.DeleteAsync(balanceItems, ct);
}
