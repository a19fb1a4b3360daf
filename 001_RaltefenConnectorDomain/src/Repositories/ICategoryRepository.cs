/*
 * Storage contract for categories: a list per company, lookup by id, save, update and delete.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories;

public interface ICategoryRepository
{
    Task<Category[]> GetAll(CompanyId companyId, CancellationToken ct);
    ValueTask<Category> GetById(CategoryId id, CancellationToken ct);
    Task Save(Category category, CancellationToken ct);
    Task Update(Category category, CancellationToken ct);
    Task Delete(Category category, CancellationToken ct);
}
