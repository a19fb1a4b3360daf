/*
 * Persists buyers through the shared ISession, one at a time or in arrays, and serves a
 * company-scoped search. GetByFilter loads all of a company's buyers and filters and pages them in
 * memory, so its cost grows with the company's buyer count rather than with the page size.
 */
using NSpecifications;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.DataAccess.Repositories;

internal class BuyersRepository(ISession session) : IBuyersRepository
{
    public Task Save(Buyer buyer, CancellationToken ct) => session.SaveAsync(buyer, ct);

    public Task Save(Buyer[] buyers, CancellationToken ct) => session.SaveAsync(buyers, ct);

    public Task Update(Buyer buyer, CancellationToken ct) => session.UpdateAsync(buyer, ct);

    public Task Update(Buyer[] buyers, CancellationToken ct) => session.UpdateAsync(buyers, ct);

    public Task Delete(Buyer buyer, CancellationToken ct) => session.DeleteAsync(buyer, ct);

    public Task Delete(Buyer[] buyers, CancellationToken ct) => session.DeleteAsync(buyers, ct);

    public ValueTask<Buyer> GetById(BuyerId buyerId, CancellationToken ct) => session.GetAsync<Buyer>(buyerId, ct);

    /// <summary>
    /// Returns null when nothing matches. With several matches and no ordering, the database
    /// decides which one comes back.
    /// </summary>
    public Task<Buyer?> GetOneBy(ASpec<Buyer> specification, CancellationToken ct)
        => session.Query<Buyer>().FirstOrDefaultAsync(specification.Expression, ct);

    public Task<Buyer[]> GetBy(ASpec<Buyer> specification, CancellationToken ct)
        => session.Query<Buyer>().Where(specification.Expression).ToArrayAsync(ct);

    /// <summary>
    /// The company's buyers whose name, XIN, phone or code contains the text searched for in that
    /// field, in any case (the fields searched are joined by "or"); all of them when nothing is
    /// searched. XIN and phone are stored converted, so the search runs on the rows read.
    /// </summary>
    public async Task<PagingViewResult<Buyer>> GetByFilter(CompanyId companyId, PagingViewQuery<BuyerCriteria> query, CancellationToken ct)
    {
        var buyers = await session.Query<Buyer>().Where(x => x.Company.Id == companyId).ToArrayAsync(ct);

        var search = query.Criteria?.Search;
        // The filter applies only when at least one of the four search fields has text; otherwise
        // every loaded buyer is kept.
        if (search is not null && (!string.IsNullOrEmpty(search.Name) || !string.IsNullOrEmpty(search.Xin)
                || !string.IsNullOrEmpty(search.PhoneNumber) || !string.IsNullOrEmpty(search.Code)))
        {
            // A buyer without XIN or phone fails those tests, because null == true is false; it
            // does not throw. Such a buyer can still match on name or code.
            buyers = buyers.Where(x => x.Name.Matches(search.Name)
                                       || x.Xin?.Value.Matches(search.Xin) == true
                                       || x.PhoneNumber?.Value.Matches(search.PhoneNumber) == true
                                       || x.Code.Matches(search.Code))
                .ToArray();
        }

        // Pages the filtered array in memory.
        return buyers.ToPage(query);
    }

    public Task<bool> Any(ASpec<Buyer> specification, CancellationToken ct)
        => session.Query<Buyer>().AnyAsync(specification.Expression, ct);
}
