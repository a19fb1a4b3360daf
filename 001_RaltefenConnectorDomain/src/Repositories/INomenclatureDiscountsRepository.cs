/*
 * Storage contract for nomenclature discounts: a paged company-scoped filter, a query by
 * specification, save and update.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories;

public interface INomenclatureDiscountsRepository
{
    Task<PagingViewResult<NomenclatureDiscount>> GetByFilter(CompanyId companyId, PagingViewQuery<NomenclatureDiscountCriteria> query, CancellationToken ct);
    Task<NomenclatureDiscount[]> GetBy(ASpec<NomenclatureDiscount> specification, CancellationToken ct);
    Task Save(NomenclatureDiscount discount, CancellationToken ct);
    Task Update(NomenclatureDiscount discount, CancellationToken ct);
    /// <summary>
    /// Delete takes an array, so removing one discount means passing a one-element array.
    /// </summary>
    Task Delete(NomenclatureDiscount[] discounts, CancellationToken ct);
}
