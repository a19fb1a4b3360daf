/*
 * Persists companies through the shared ISession. Lookups go by XIN or by id, and GetAll loads
 * every company.
 */
using NSpecifications;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Entities.SellRestrictions;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.DataAccess.Repositories;

internal class CompaniesRepository(ISession session) : ICompaniesRepository
{
    /// <summary>
    /// Compares the Xin value inside the query and returns the first match, or null when no company
    /// has it.
    /// </summary>
    public Task<Company?> GetByXin(Xin xin, CancellationToken ct)
        => session.Query<Company>().FirstOrDefaultAsync(x => x.Xin == xin, ct);

    public Task Save(Company entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    public Task Update(Company entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);

    /// <summary>
    /// Awaiting the ValueTask turns it into a Task whose result is declared nullable. It is null
    /// when the id is unknown.
    /// </summary>
    public async Task<Company?> GetById(CompanyId companyId, CancellationToken ct)
        => await session.GetAsync<Company>(companyId, ct);

    public Task<Company[]> GetAll(CancellationToken ct)
        => session.Query<Company>().ToArrayAsync(ct);
}
