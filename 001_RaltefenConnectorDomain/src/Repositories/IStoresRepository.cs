/*
 * Stores Store entities: save, update, lookup by StoreId, reads by an NSpecifications spec and a
 * listing per company.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories
{
    public interface IStoresRepository
    {
        public Task Save(Store store, CancellationToken ct);

        public ValueTask<Store> GetById(StoreId id, CancellationToken ct);
        
        /// <summary>
        /// Blocking counterpart of GetById with no CancellationToken, usable from code that cannot
        /// await.
        /// </summary>
        public Store GetByIdSync(StoreId id);

        public Task<Store[]> GetBy(ASpec<Store> specification, CancellationToken ct);

        Task Update(Store store, CancellationToken ct);

        public Task<Store[]> GetAll(CompanyId companyId, bool viewArchive, CancellationToken ct);
    }
}
