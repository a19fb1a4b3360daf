/*
 * Persists warehouses over ISession: lookup by key, by specification or by owning company, plus
 * save and update that each write at once.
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

internal class WarehousesRepository(ISession session) : IWarehousesRepository
{
    public ValueTask<Warehouse> GetById(WarehouseId id, CancellationToken ct)
        => session.GetAsync<Warehouse>(id, ct);

    public Task<Warehouse[]> GetBy(ASpec<Warehouse> specification, CancellationToken ct)
        => session.Query<Warehouse>().Where(specification.Expression).ToArrayAsync(ct);

    public Task Save(Warehouse entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    /// <summary>
    /// Filters on the related company's id inside the query; a company with no warehouses gives an
    /// empty array, not null.
    /// </summary>
    public Task<Warehouse[]> GetByCompany(CompanyId company, CancellationToken ct)
        => session.Query<Warehouse>().Where(x => x.Company.Id == company).ToArrayAsync(ct);

    /// <summary>
    /// A detached warehouse is attached with every column marked modified, so all of them are
    /// written; a tracked one is saved through the change tracker.
    /// </summary>
    public Task Update(Warehouse entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);
}
