/*
 * Serves receipts from the session and shapes them into list items. Both GetByCriteria overloads
 * scope the query to the company and pass it to Filter, which applies the database-side
 * conditions, reads the rows and finishes the rest in memory. The paged overload then loads in
 * bulk the employees named by the documents, all payment methods and the pending offline events.
 * It builds one SellDocumentItem per document and pages the result in memory.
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

internal class SellDocumentsRepository(ISession session) : ISellDocumentsRepository
{
    public async Task<SellDocument> GetDocument(DocumentId id, CancellationToken ct) => await session.GetAsync<SellDocument>(id, ct);

    public Task Save(SellDocument sellDocument, CancellationToken ct) => session.SaveAsync(sellDocument, ct);

    public Task Update(SellDocument sellDocument, CancellationToken ct) => session.UpdateAsync(sellDocument, ct);

    public Task Save(SellDocument[] sellDocuments, CancellationToken ct) => session.SaveAsync(sellDocuments, ct);

    public Task Update(SellDocument[] sellDocument, CancellationToken ct) => session.UpdateAsync(sellDocument, ct);

    /// <summary>
    /// One page of the company's receipts the access filter lets through, as list items, newest
    /// first unless another order is asked for. A receipt still waiting in the offline queue is not
    /// synced.
    /// </summary>
    public async Task<PagingViewResult<SellDocumentItem>> GetByCriteria(Company company,
        PagingViewQuery<SellDocumentItemCriteria> specification,
        IAccessFilter<SellDocument> accessFilter,
        CancellationToken ct)
    {
        var query = session.Query<SellDocument>().Where(x => x.Company == company.Id);
        // A null access filter leaves every company receipt visible; otherwise its expression is
        // added to the database query.
        if (accessFilter is not null)
            query = query.Where(accessFilter.Filter);

        var documents = await Filter(query, specification.Criteria, ct);

        // The lookups below run once for the whole set, not per document. They load employees by
        // distinct id, all payment methods unfiltered, and the ids of documents that still have an
        // offline event.
        var employeeIds = documents.Select(x => x.Employee).Distinct().ToArray();
        var employees = await session.Query<Employee>().Where(x => employeeIds.Contains(x.Id)).ToArrayAsync(ct);
        var paymentMethods = await session.Query<PaymentMethod>().ToArrayAsync(ct);
        // A receipt counts as synced when no OfflineEvent carries its id value.
        var documentIds = documents.Select(x => x.Id.Value).ToArray();
        var pending = await session.Query<OfflineEvent>().Where(x => documentIds.Contains(x.EntityId)).Select(x => x.EntityId).ToArrayAsync(ct);

        // Documents with no operation date sort last in this newest-first order, as null is the
        // lowest key. EmployeeName is null when the employee row is missing, and Total falls back
        // to zero. PaymentTypes skips unknown methods and keeps each account type once, so two
        // payments by methods of the same type give one entry. PositionsCount adds both position
        // arrays, counting a null one as zero.
        var items = documents
            .OrderByDescending(x => x.OperationDate?.Utc)
            .Select(x => new SellDocumentItem
            {
                Id = x.Id,
                Number = x.Number,
                OperationDate = x.OperationDate,
                EmployeeName = employees.FirstOrDefault(e => e.Id == x.Employee)?.FullName,
                Total = x.Total ?? PositiveMoney.Zero,
                PriceRoundingType = x.PriceRoundingType,
                PaymentTypes = (x.Payments ?? [])
                    .Select(p => paymentMethods.FirstOrDefault(m => m.Id == p.PaymentMethod)?.AccountType)
                    .Where(t => t is not null)
                    .Select(t => t!.Value)
                    .Distinct()
                    .ToArray(),
                PositionsCount = (x.Positions?.Length ?? 0) + (x.UniversalPositions?.Length ?? 0),
                ReturnType = x.ReturnType,
                FiscalizationStatus = x.FiscalizationStatus,
                CashboxId = x.Cashbox,
                Debt = x.Debt,
                IsSynced = !pending.Contains(x.Id.Value)
            });

        // The rows reach ToPage as an array in newest-first order. A requested OrderBy re-sorts
        // them stably, so ties stay newest first, and an empty or unknown OrderBy keeps that
        // order.
        return items.ToPage(specification);
    }

    /// <summary>
    /// This overload returns every matching document unpaged, with no access filter and no
    /// ordering.
    /// </summary>
    public async Task<SellDocument[]> GetByCriteria(Company company,
        SellDocumentItemCriteria specification,
        CancellationToken ct)
        => await Filter(session.Query<SellDocument>().Where(x => x.Company == company.Id), specification, ct);

    /// <summary>
    /// Null when nothing matches; SingleOrDefaultAsync throws if several receipts match.
    /// </summary>
    public Task<SellDocument> GetSingle(ASpec<SellDocument> specification, CancellationToken ct)
        => session.Query<SellDocument>().SingleOrDefaultAsync(specification.Expression, ct)!;

    public Task<SellDocument[]> GetBy(ASpec<SellDocument> specification, CancellationToken ct)
        => session.Query<SellDocument>().Where(specification.Expression).ToArrayAsync(ct);

    public async Task Delete(ASpec<SellDocument> specification, CancellationToken ct)
    {
        var documents = await GetBy(specification, ct);
        if (documents.Length > 0)
            await session.DeleteAsync(documents, ct);
    }

    /// <summary>
    /// Store, cashboxes, return type and fiscalization status are asked of the database; dates
    /// (bounds included), number (contains), total, payments and buyer code are checked on the rows
    /// read, as they are stored converted.
    /// </summary>
    private async Task<SellDocument[]> Filter(IQueryable<SellDocument> query, SellDocumentItemCriteria? criteria, CancellationToken ct)
    {
        var filter = criteria?.Filter;
        if (filter?.StoreId is { } storeId)
            query = query.Where(x => x.Store == storeId);
        if (filter?.CashboxId is { Length: > 0 } cashboxIds)
            query = query.Where(x => cashboxIds.Contains(x.Cashbox));
        if (filter?.ReturnType is { } returnType)
            query = query.Where(x => x.ReturnType == returnType);
        if (filter?.FiscalizationStatus is { } status)
            query = query.Where(x => x.FiscalizationStatus == status);

        // Rows are read here, and every later condition filters them lazily in memory until the
        // final ToArray.
        IEnumerable<SellDocument> documents = await query.ToArrayAsync(ct);

        // Date bounds are inclusive and in UTC; a receipt without an operation date is dropped
        // whenever either bound is set.
        if (filter?.OperationDateFrom is { } from)
            documents = documents.Where(x => x.OperationDate is not null && x.OperationDate.Utc >= from.UtcDateTime);
        if (filter?.OperationDateTo is { } to)
            documents = documents.Where(x => x.OperationDate is not null && x.OperationDate.Utc <= to.UtcDateTime);
        if (filter?.Total is { } total)
            documents = documents.Where(x => x.Total == total);
        // Payment filters drop receipts whose Payments is null; a receipt is kept when any one of
        // its payments uses a listed method.
        if (filter?.PaymentMethodId is { Length: > 0 } paymentMethodIds)
            documents = documents.Where(x => x.Payments?.Any(p => paymentMethodIds.Contains(p.PaymentMethod)) == true);
        if (filter?.AccountId is { Length: > 0 } accountIds)
        {
            // Accounts are mapped to their payment methods by one query; if no method belongs to
            // the accounts, no receipt passes.
            var methods = await session.Query<PaymentMethod>().Where(x => x.AccountId != null && accountIds.Contains(x.AccountId)).Select(x => x.Id).ToArrayAsync(ct);
            documents = documents.Where(x => x.Payments?.Any(p => methods.Contains(p.PaymentMethod)) == true);
        }
        if (!string.IsNullOrEmpty(filter?.BuyerCode))
        {
            // All buyers are read and matched by exact code in memory; a code no buyer has leaves
            // no receipts.
            var buyers = (await session.Query<Buyer>().ToArrayAsync(ct)).Where(x => x.Code == filter.BuyerCode).Select(x => x.Id).ToArray();
            documents = documents.Where(x => x.Buyer is not null && buyers.Contains(x.Buyer));
        }
        if (!string.IsNullOrEmpty(criteria?.Search?.Number))
            documents = documents.Where(x => x.Number?.Value.Matches(criteria.Search.Number) == true);

        return documents.ToArray();
    }
}
