/*
 * Stores UniversalName entities. It returns the first match or an array of matches for an
 * NSpecifications spec, runs paged filtered reads, saves one name at a time and deletes an array.
 */
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories
{
    public interface IUniversalNamesRepository
    {
        public Task<UniversalName> GetFirst(ASpec<UniversalName> specification, CancellationToken ct);
        
        public Task Save(UniversalName universalName, CancellationToken ct);

        /// <summary>
        /// Takes two filters: an ASpec over UniversalName and client paging criteria of type
        /// UniversalNameCriteria wrapped in a PagingViewQuery. The result is a PagingViewResult
        /// page.
        /// </summary>
        public Task<PagingViewResult<UniversalName>> GetByFilter(ASpec<UniversalName> specification,
            PagingViewQuery<UniversalNameCriteria> clientSpecification,
            CancellationToken ct);

        public Task<UniversalName[]> GetBy(ASpec<UniversalName> specification, CancellationToken ct);

        Task Delete(UniversalName[] universalNames, CancellationToken ct);
    }
}
