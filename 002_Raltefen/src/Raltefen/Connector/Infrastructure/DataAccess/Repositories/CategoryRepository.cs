/*
 * Persists categories through the shared ISession. GetAll returns only the given company's
 * categories, unpaged, and the other members pass straight through.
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

internal class CategoryRepository(ISession session) : ICategoryRepository
{
    public Task<Category[]> GetAll(CompanyId companyId, CancellationToken ct)
        => session.Query<Category>().Where(x => x.Company.Id == companyId).ToArrayAsync(ct);

    public ValueTask<Category> GetById(CategoryId id, CancellationToken ct)
        => session.GetAsync<Category>(id, ct);

    public Task Save(Category entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    public Task Update(Category entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);

    /// <summary>
    /// Takes the loaded entity, so callers fetch it first; there is no delete by id here.
    /// </summary>
    public Task Delete(Category entity, CancellationToken ct)
        => session.DeleteAsync(entity, ct);
}
