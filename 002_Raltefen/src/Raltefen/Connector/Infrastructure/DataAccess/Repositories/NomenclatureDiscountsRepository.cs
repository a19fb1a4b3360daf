/*
 * Reads a company's nomenclature discounts page by page and passes save, update and delete
 * straight to the session. GetByFilter splits its criteria in two. Nomenclature, category and date
 * bounds go into the database query. The rows are then read, and percent bounds, time-of-day
 * bounds and the text search are applied in memory before the in-memory ToPage counts, orders and
 * pages what is left.
 */
using NSpecifications;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.DataAccess.Repositories;

internal class NomenclatureDiscountsRepository(ISession session) : INomenclatureDiscountsRepository
{
    /// <summary>
    /// The company's discounts by the discounted nomenclature (search: name or article contains,
    /// barcode equals), by nomenclature and category, by size, and those in force at some time of
    /// the date and time ranges asked for.
    /// </summary>
    public async Task<PagingViewResult<NomenclatureDiscount>> GetByFilter(CompanyId companyId, PagingViewQuery<NomenclatureDiscountCriteria> query, CancellationToken ct)
    {
        // Every later filter narrows this company-scoped query; with no criteria the whole company
        // list is paged.
        var discounts = session.Query<NomenclatureDiscount>().Where(x => x.Nomenclature.Company.Id == companyId);

        var filter = query.Criteria?.Filter;
        // An empty id array counts as no filter, not as matching nothing.
        if (filter?.NomenclatureIds is { Length: > 0 } nomenclatureIds)
            discounts = discounts.Where(x => nomenclatureIds.Contains(x.Nomenclature.Id));
        if (filter?.CategoryIds is { Length: > 0 } categoryIds)
            discounts = discounts.Where(x => x.Nomenclature.Category != null && categoryIds.Contains(x.Nomenclature.Category.Id));
        if (filter?.DateFrom is { } dateFrom)
        {
            // Together the two date bounds keep discounts whose period overlaps the range. A
            // discount from day 1 to day 10 passes DateFrom day 5, since it ends on day 10, after
            // day 5. It also passes DateTo day 20, since it starts on day 1, before day 20.
            var from = dateFrom.Utc;
            discounts = discounts.Where(x => x.EndDate.Utc >= from);
        }
        if (filter?.DateTo is { } dateTo)
        {
            var to = dateTo.Utc;
            discounts = discounts.Where(x => x.StartDate.Utc <= to);
        }

        // Everything below runs on these rows, so the page count reflects the in-memory filters
        // too.
        var rows = await discounts.ToArrayAsync(ct);

        if (filter?.MinDiscount is { } min)
            rows = rows.Where(x => x.Percent.Value >= min.Value).ToArray();
        if (filter?.MaxDiscount is { } max)
            rows = rows.Where(x => x.Percent.Value <= max.Value).ToArray();
        // A missing start or end time counts as open: with TimeFrom 18:00 a discount ending at
        // 17:00 is dropped, while one with no EndTime stays.
        if (filter?.TimeFrom is { } timeFrom)
            rows = rows.Where(x => x.EndTime is null || x.EndTime >= timeFrom).ToArray();
        if (filter?.TimeTo is { } timeTo)
            rows = rows.Where(x => x.StartTime is null || x.StartTime <= timeTo).ToArray();

        var search = query.Criteria?.Search;
        if (search is not null && (!string.IsNullOrEmpty(search.Name) || !string.IsNullOrEmpty(search.Article) || !string.IsNullOrEmpty(search.Barcode)))
        {
            // Only the search fields that were given can match. An empty Name makes Matches false,
            // and an empty Article yields false. The barcode is compared only when given, by exact
            // equality.
            rows = rows.Where(x => x.Nomenclature.Name.Ru.Matches(search.Name)
                                   || x.Nomenclature.Name.Kk.Matches(search.Name)
                                   || x.Nomenclature.Article?.Value.Matches(search.Article) == true
                                   || (!string.IsNullOrEmpty(search.Barcode) && x.Nomenclature.Barcode?.Value == search.Barcode))
                .ToArray();
        }

        return rows.ToPage(query);
    }

    public Task<NomenclatureDiscount[]> GetBy(ASpec<NomenclatureDiscount> specification, CancellationToken ct)
        => session.Query<NomenclatureDiscount>().Where(specification.Expression).ToArrayAsync(ct);

    public Task Save(NomenclatureDiscount discount, CancellationToken ct) => session.SaveAsync(discount, ct);

    public Task Update(NomenclatureDiscount discount, CancellationToken ct) => session.UpdateAsync(discount, ct);

    public Task Delete(NomenclatureDiscount[] discounts, CancellationToken ct) => session.DeleteAsync(discounts, ct);
}
