/*
 * Stores SellRestriction entities: reads them by an NSpecifications spec and saves or deletes them
 * in arrays, each call asynchronous and cancellable.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities.SellRestrictions;
using Raltefen.Connector.Domain.Repositories.PagingView;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories
{
    public interface ISellRestrictionsRepository
    {
        public Task<SellRestriction[]> GetBy(ASpec<SellRestriction> specification, CancellationToken ct);

        public Task Save(SellRestriction[] sellRestrictions, CancellationToken ct);

        public Task Delete(SellRestriction[] sellRestrictions, CancellationToken ct);
    }
}
