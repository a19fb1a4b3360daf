/*
 * Stores Warehouse entities: lookup by WarehouseId, reads by an NSpecifications spec, a listing
 * per CompanyId, and save and update of one warehouse.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories
{
    public interface IWarehousesRepository
    {
        public ValueTask<Warehouse> GetById(WarehouseId id, CancellationToken ct);

        public Task<Warehouse[]> GetBy(ASpec<Warehouse> specification, CancellationToken ct);

        public Task Save(Warehouse warehouse, CancellationToken ct);

        /// <summary>
        /// Filters by a CompanyId, whereas GetBy takes any spec.
        /// </summary>
        Task<Warehouse[]> GetByCompany(CompanyId company, CancellationToken ct);

        Task Update(Warehouse warehouse, CancellationToken ct);
    }
}
