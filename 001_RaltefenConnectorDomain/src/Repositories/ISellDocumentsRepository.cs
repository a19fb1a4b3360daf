/*
 * Declares the storage contract for sell documents. It covers lookup by DocumentId, Save and
 * Update for a single document or an array, queries scoped to a Company, and reads and deletes
 * driven by NSpecifications specs. Every member is asynchronous and takes a CancellationToken.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.Dto;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories
{
    public interface ISellDocumentsRepository
    {
        public Task<SellDocument> GetDocument(DocumentId id, CancellationToken ct);
        public Task Save(SellDocument sellDocument, CancellationToken ct); 
        
        public Task Update(SellDocument sellDocument, CancellationToken ct);
        
        public Task Save(SellDocument[] sellDocuments, CancellationToken ct);
        
        public Task Update(SellDocument[] sellDocument, CancellationToken ct);

        /// <summary>
        /// Paged overload: the criteria come wrapped in a PagingViewQuery, an IAccessFilter over
        /// SellDocument is also passed, and the result is a page of SellDocumentItem rather than
        /// whole documents.
        /// </summary>
        public Task<PagingViewResult<SellDocumentItem>> GetByCriteria(Company company,
            PagingViewQuery<SellDocumentItemCriteria> specification, 
            IAccessFilter<SellDocument> accessFilter,
            CancellationToken ct);

        /// <summary>
        /// Unpaged overload with the same criteria type but no access filter, returning full
        /// SellDocument entities as an array.
        /// </summary>
        public Task<SellDocument[]> GetByCriteria(Company company,
            SellDocumentItemCriteria specification, 
            CancellationToken ct);

        public Task<SellDocument> GetSingle(ASpec<SellDocument> specification, CancellationToken ct);

        public Task<SellDocument[]> GetBy(ASpec<SellDocument> specification, CancellationToken ct);

        public Task Delete(ASpec<SellDocument> specification, CancellationToken ct);
    }
}
