/*
 * Storage contract for buyers, with single and array overloads for save, update and delete.
 * Queries go by id, by specification, or as a paged company-scoped filter.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories;

public interface IBuyersRepository
{
    Task Save(Buyer buyer, CancellationToken ct);
    Task Save(Buyer[] buyers, CancellationToken ct);
    Task Update(Buyer buyer, CancellationToken ct);
    Task Update(Buyer[] buyers, CancellationToken ct);
    Task Delete(Buyer buyer, CancellationToken ct);
    Task Delete(Buyer[] buyers, CancellationToken ct);
    ValueTask<Buyer> GetById(BuyerId buyerId, CancellationToken ct);
    /// <summary>
    /// The result is nullable, so callers must handle no match; GetBy returns an array instead.
    /// </summary>
    Task<Buyer?> GetOneBy(ASpec<Buyer> specification, CancellationToken ct);
    Task<Buyer[]> GetBy(ASpec<Buyer> specification, CancellationToken ct);
    Task<PagingViewResult<Buyer>> GetByFilter(CompanyId companyId, PagingViewQuery<BuyerCriteria> query, CancellationToken ct);
    /// <summary>
    /// Returns only a bool, for checks that need no buyer entities.
    /// </summary>
    Task<bool> Any(ASpec<Buyer> specification, CancellationToken ct);
}
