/*
 * Storage contract for return sale documents. Reads go by id (nullable), by the originating sale,
 * by criteria or by specification; writes save or update arrays and delete by specification.
 */
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories;

public interface IReturnSellDocumentsRepository
{
    Task<ReturnSellDocument?> GetDocument(DocumentId id, CancellationToken ct);
    Task Save(ReturnSellDocument returnSellDocument, CancellationToken ct);
    Task Save(ReturnSellDocument[] returnSellDocument, CancellationToken ct);
    /// <summary>
    /// Finds returns whose basis is the given sale document within one company.
    /// </summary>
    Task<ReturnSellDocument[]> GetReturnSellByBasis(CompanyId companyId, DocumentId sellDocumentId, CancellationToken ct);
    Task<ReturnSellDocument[]> GetByCriteria(ReturnSellDocumentItemCriteria criteria, CancellationToken ct);
    Task<ReturnSellDocument[]> GetBy(ASpec<ReturnSellDocument> specification, CancellationToken ct);
    Task Update(ReturnSellDocument[] documents, CancellationToken ct);
    /// <summary>
    /// Deletes by specification rather than by entity, so no documents need loading first.
    /// </summary>
    Task Delete(ASpec<ReturnSellDocument> specification, CancellationToken ct);
}
