/*
 * Stores nomenclature through the session and keeps, for each saved or updated item, a
 * NomenclatureLowered row holding its Ru and Kk names and its article in invariant lower case.
 * Save and Update both write the items first and then call SaveLowered, so any write through this
 * repository refreshes the lowered copy. GetByFilter relies on that copy, matching lowered input
 * against it in subqueries joined by id, while barcodes are compared as whole values.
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

/// <summary>
/// Keeps a NomenclatureLowered row beside each nomenclature, so that names and articles are
/// searched without regard to case in any language.
/// </summary>
internal class NomenclatureRepository(ISession session) : INomenclatureRepository
{
    public ValueTask<Nomenclature> GetById(NomenclatureId id, CancellationToken ct) => session.GetAsync<Nomenclature>(id, ct);

    public Task<Nomenclature[]> GetBy(ASpec<Nomenclature> specification, CancellationToken ct)
        => session.Query<Nomenclature>().Where(specification.Expression).ToArrayAsync(ct);

    public Task<long> Count(ASpec<Nomenclature> specification, CancellationToken ct)
        => session.Query<Nomenclature>().LongCountAsync(specification.Expression, ct);

    /// <summary>
    /// The single-item overloads wrap the item in an array so its lowered row is written by the
    /// same path.
    /// </summary>
    public Task Update(Nomenclature nomenclature, CancellationToken ct) => Update([nomenclature], ct);

    public async Task Update(Nomenclature[] nomenclature, CancellationToken ct)
    {
        // The item is updated before its lowered row, which SaveLowered builds from the item's
        // current name and article.
        await session.UpdateAsync(nomenclature, ct);
        await SaveLowered(nomenclature, ct);
    }

    public Task Save(Nomenclature nomenclature, CancellationToken ct) => Save([nomenclature], ct);

    public async Task Save(Nomenclature[] nomenclatures, CancellationToken ct)
    {
        await session.SaveAsync(nomenclatures, ct);
        await SaveLowered(nomenclatures, ct);
    }

    /// <summary>
    /// The company's nomenclature by the filter (every given field must match) and the search
    /// (any given field may match): names and articles contain the text, barcodes equal it.
    /// </summary>
    public Task<PagingViewResult<Nomenclature>> GetByFilter(CompanyId companyId, PagingViewQuery<NomenclatureItemCriteria> query, CancellationToken ct)
    {
        var items = session.Query<Nomenclature>().Where(x => x.Company.Id == companyId);
        // This query is never run on its own; it only feeds the correlated Any subqueries below.
        var lowered = session.Query<NomenclatureLowered>();

        var filter = query.Criteria?.Filter;
        if (filter is not null)
        {
            // Empty arrays are ignored. Filter fields are ANDed, so WithoutCategory together with
            // a non-empty CategoryId matches nothing.
            if (filter.Ids is { Length: > 0 } ids)
                items = items.Where(x => ids.Contains(x.Id));
            if (filter.UnitId is { Length: > 0 } units)
                items = items.Where(x => units.Contains(x.Unit.Id));
            if (filter.CategoryId is { Length: > 0 } categories)
                items = items.Where(x => x.Category != null && categories.Contains(x.Category.Id));
            if (filter.QuickGroupId is { Length: > 0 } quickGroups)
                items = items.Where(x => x.QuickGroup != null && quickGroups.Contains(x.QuickGroup.Id));
            if (filter.WithoutCategory)
                items = items.Where(x => x.Category == null);
            if (filter.WithoutQuickGroup)
                items = items.Where(x => x.QuickGroup == null);
            // A null Quick keeps both quick and non-quick items.
            if (filter.Quick is { } quick)
                items = items.Where(x => x.IsQuick == quick);
            // Input is lowered the same way as the stored copy, so "Milk" becomes "milk" and finds
            // an item named "Fresh Milk", whose lowered Ru name is "fresh milk".
            if (Lower(filter.Name) is { } name)
                items = items.Where(x => lowered.Any(l => l.Id == x.Id && (l.Name.Ru.Contains(name) || l.Name.Kk.Contains(name))));
            if (Lower(filter.Article) is { } article)
                items = items.Where(x => lowered.Any(l => l.Id == x.Id && l.Article!.Contains(article)));
            if (!string.IsNullOrEmpty(filter.Barcode))
            {
                var barcode = Barcode.NotValidated(filter.Barcode);
                items = items.Where(x => x.Barcode == barcode);
            }
        }

        var search = query.Criteria?.Search;
        var searchName = Lower(search?.Name);
        var searchArticle = Lower(search?.Article);
        var searchBarcode = string.IsNullOrEmpty(search?.Barcode) ? null : Barcode.NotValidated(search.Barcode);
        // The search terms are ORed, each only when given; with none, the search adds no
        // condition.
        if (searchName is not null || searchArticle is not null || searchBarcode is not null)
        {
            items = items.Where(x =>
                (searchName != null && lowered.Any(l => l.Id == x.Id && (l.Name.Ru.Contains(searchName) || l.Name.Kk.Contains(searchName))))
                || (searchArticle != null && lowered.Any(l => l.Id == x.Id && l.Article!.Contains(searchArticle)))
                || (searchBarcode != null && x.Barcode == searchBarcode));
        }

        // Both the count and the page are taken by the database.
        return items.ToPage(query, ct);
    }

    /// <summary>
    /// Existing lowered rows are fetched in one query, and missing ones are created with the item's
    /// id. Every row then gets fresh lowered values. New rows are inserted, and the fetched ones,
    /// changed in the loop, are updated.
    /// </summary>
    private async Task SaveLowered(Nomenclature[] nomenclatures, CancellationToken ct)
    {
        var ids = nomenclatures.Select(x => x.Id).ToArray();
        var existing = await session.Query<NomenclatureLowered>().Where(x => ids.Contains(x.Id)).ToArrayAsync(ct);

        var added = new List<NomenclatureLowered>();
        foreach (var nomenclature in nomenclatures)
        {
            var row = existing.FirstOrDefault(x => x.Id == nomenclature.Id);
            if (row is null)
            {
                row = new NomenclatureLowered { Id = nomenclature.Id, Nomenclature = nomenclature };
                added.Add(row);
            }

            // A null name part or article stays null rather than becoming an empty string.
            row.Name = new LocalizableString(nomenclature.Name.Ru?.ToLowerInvariant(), nomenclature.Name.Kk?.ToLowerInvariant());
            row.Article = nomenclature.Article?.Value?.ToLowerInvariant();
        }

        if (added.Count > 0)
            await session.SaveAsync(added.ToArray(), ct);
        if (existing.Length > 0)
            await session.UpdateAsync(existing, ct);
    }

    /// <summary>
    /// Null or empty text gives null, which the callers read as no condition.
    /// </summary>
    private static string? Lower(string? text) => string.IsNullOrEmpty(text) ? null : text.ToLowerInvariant();
}
