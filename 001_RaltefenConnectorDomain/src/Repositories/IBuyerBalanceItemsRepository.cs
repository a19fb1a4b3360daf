/*
 * Storage contract for buyer balance items. Reads go by id, by NSpecifications specification, as
 * one page for a buyer, or as the last match. Writes save single items or arrays, update or delete
 * them, and can shift balances by a Money difference.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories;

public interface IBuyerBalanceItemsRepository
{
    ValueTask<BuyerBalanceItem> GetById(BuyerBalanceItemId id, CancellationToken ct);
    Task<BuyerBalanceItem[]> GetBy(ASpec<BuyerBalanceItem> specification, CancellationToken ct);
    /// <summary>
    /// Declared nullable, unlike GetLast, so callers must handle a missing match here.
    /// </summary>
    Task<BuyerBalanceItem?> GetSingle(ASpec<BuyerBalanceItem> specification, CancellationToken ct);
    /// <summary>
    /// Paging is keyed by buyer id, not company id as in the other filtered queries.
    /// </summary>
    Task<PagingViewResult<BuyerBalanceItem>> GetFiltered(BuyerId buyerId, PagingViewQuery<BuyerBalanceItemCriteria> specification, CancellationToken ct);
    Task<BuyerBalanceItem> GetLast(ASpec<BuyerBalanceItem> spec, CancellationToken ct);
    Task Save(BuyerBalanceItem buyerBalanceItem, CancellationToken ct);
    Task Save(BuyerBalanceItem[] buyerBalanceItems, CancellationToken ct);
    Task Update(BuyerBalanceItem buyerBalanceItem, CancellationToken ct);
    /// <summary>
    /// Takes a specification and a Money difference instead of entities, so the caller passes no
    /// loaded items.
    /// </summary>
    Task UpdateBalances(ASpec<BuyerBalanceItem> specification, Money moneyDifference, CancellationToken ct);
    Task Delete(BuyerBalanceItem[] balanceItems, CancellationToken ct);
}
