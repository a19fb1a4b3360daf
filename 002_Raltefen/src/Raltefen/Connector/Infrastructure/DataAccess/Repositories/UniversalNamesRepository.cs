/*
 * Persists universal names over ISession and offers a paged search. GetByFilter narrows by the
 * specification in SQL, then by the searched text in memory, then cuts the page from what is left.
 */
using NSpecifications;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.DataAccess.Repositories;

internal class UniversalNamesRepository(ISession session) : IUniversalNamesRepository
{
    public Task<UniversalName> GetFirst(ASpec<UniversalName> specification, CancellationToken ct)
        => session.Query<UniversalName>().FirstOrDefaultAsync(specification.Expression, ct)!;

    public Task Save(UniversalName universalName, CancellationToken ct) => session.SaveAsync(universalName, ct);

    /// <summary>
    /// The names matching the specification whose text contains the searched text, in any case.
    /// </summary>
    public async Task<PagingViewResult<UniversalName>> GetByFilter(ASpec<UniversalName> specification,
        PagingViewQuery<UniversalNameCriteria> clientSpecification,
        CancellationToken ct)
    {
        // Every row matching the specification is loaded before the text filter and paging, so
        // both run in memory over the full result.
        var names = await session.Query<UniversalName>().Where(specification.Expression).ToArrayAsync(ct);

        var search = clientSpecification.Criteria?.Search?.Name;
        // A null criteria, a null search or empty text leaves the names unfiltered.
        if (!string.IsNullOrEmpty(search))
            names = names.Where(x => x.Name.Matches(search)).ToArray();

        // The page is taken from the filtered array, so its items and anything counted from it
        // cover only names that passed the search.
        return names.ToPage(clientSpecification);
    }

    public Task<UniversalName[]> GetBy(ASpec<UniversalName> specification, CancellationToken ct)
        => session.Query<UniversalName>().Where(specification.Expression).ToArrayAsync(ct);

    public Task Delete(UniversalName[] universalNames, CancellationToken ct) => session.DeleteAsync(universalNames, ct);
}
