/*
 * Reads and writes return-of-sale documents through the session. GetByCriteria narrows the query
 * in the database by store, cashboxes and status, reads the rows, then applies the date bounds and
 * number search in memory. Delete first reads what the specification matches and deletes only when
 * something was found.
 */
using NSpecifications;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.Dto;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.DataAccess.Repositories;

internal class ReturnSellDocumentsRepository(ISession session) : IReturnSellDocumentsRepository
{
    public async Task<ReturnSellDocument?> GetDocument(DocumentId id, CancellationToken ct) => await session.GetAsync<ReturnSellDocument>(id, ct);

    public Task Save(ReturnSellDocument returnSellDocument, CancellationToken ct) => session.SaveAsync(returnSellDocument, ct);

    public Task Save(ReturnSellDocument[] returnSellDocument, CancellationToken ct) => session.SaveAsync(returnSellDocument, ct);

    /// <summary>
    /// The company's returns made against that receipt.
    /// </summary>
    public Task<ReturnSellDocument[]> GetReturnSellByBasis(CompanyId companyId, DocumentId sellDocumentId, CancellationToken ct)
        => session.Query<ReturnSellDocument>()
            .Where(x => x.Company == companyId && x.Basis.Id == sellDocumentId)
            .ToArrayAsync(ct);

    /// <summary>
    /// Store, cashboxes and fiscalization status are asked of the database; dates (bounds included)
    /// and number (contains) are checked on the rows read.
    /// </summary>
    public async Task<ReturnSellDocument[]> GetByCriteria(ReturnSellDocumentItemCriteria criteria, CancellationToken ct)
    {
        var query = session.Query<ReturnSellDocument>();
        // A null criteria or filter applies no condition, so every return document is read.
        var filter = criteria?.Filter;
        if (filter?.StoreId is { } storeId)
            query = query.Where(x => x.Store == storeId);
        // An empty cashbox array is ignored rather than matching nothing.
        if (filter?.CashboxId is { Length: > 0 } cashboxIds)
            query = query.Where(x => cashboxIds.Contains(x.Cashbox));
        if (filter?.FiscalizationStatus is { } status)
            query = query.Where(x => x.FiscalizationStatus == status);

        // From here the rows are in memory, and the remaining filters are chained lazily.
        IEnumerable<ReturnSellDocument> documents = await query.ToArrayAsync(ct);

        // Bounds are inclusive and compared in UTC: OperationDateFrom 10:00+05:00 becomes 05:00
        // UTC and keeps a document at 05:00 UTC. Documents with no operation date are dropped
        // whenever either bound is set.
        if (filter?.OperationDateFrom is { } from)
            documents = documents.Where(x => x.OperationDate is not null && x.OperationDate.Utc >= from.UtcDateTime);
        if (filter?.OperationDateTo is { } to)
            documents = documents.Where(x => x.OperationDate is not null && x.OperationDate.Utc <= to.UtcDateTime);
        // The number matches by case-insensitive containment in the current culture; a document
        // without a number never matches.
        if (!string.IsNullOrEmpty(criteria?.Search?.Number))
            documents = documents.Where(x => x.Number?.Value.Matches(criteria.Search.Number) == true);

        // The chained Where clauses run only here, once.
        return documents.ToArray();
    }

    public Task<ReturnSellDocument[]> GetBy(ASpec<ReturnSellDocument> specification, CancellationToken ct)
        => session.Query<ReturnSellDocument>().Where(specification.Expression).ToArrayAsync(ct);

    public Task Update(ReturnSellDocument[] documents, CancellationToken ct) => session.UpdateAsync(documents, ct);

    /// <summary>
    /// Because the documents are read first, no delete call is made when nothing matches.
    /// </summary>
    public async Task Delete(ASpec<ReturnSellDocument> specification, CancellationToken ct)
    {
        var documents = await GetBy(specification, ct);
        if (documents.Length > 0)
            await session.DeleteAsync(documents, ct);
    }
}
