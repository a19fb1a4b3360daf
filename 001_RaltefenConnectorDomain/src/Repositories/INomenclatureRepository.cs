/*
 * Storage contract for nomenclature items, with single and array overloads for Save and Update.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories;

public interface INomenclatureRepository
{
    ValueTask<Nomenclature> GetById(NomenclatureId id, CancellationToken ct);
    Task<Nomenclature[]> GetBy(ASpec<Nomenclature> specification, CancellationToken ct);
    /// <summary>
    /// Returns a long count of matches, so callers get the number without the items.
    /// </summary>
    Task<long> Count(ASpec<Nomenclature> specification, CancellationToken ct);
    
    Task Update(Nomenclature nomenclature, CancellationToken ct);
    Task Update(Nomenclature[] nomenclature, CancellationToken ct);
    
    Task Save(Nomenclature nomenclature, CancellationToken ct);
    Task Save(Nomenclature[] nomenclatures, CancellationToken ct);
    
    /// <summary>
    /// Company-scoped paged filter driven by NomenclatureItemCriteria.
    /// </summary>
    Task<PagingViewResult<Nomenclature>> GetByFilter(CompanyId companyId, PagingViewQuery<NomenclatureItemCriteria> query, CancellationToken ct);
}
