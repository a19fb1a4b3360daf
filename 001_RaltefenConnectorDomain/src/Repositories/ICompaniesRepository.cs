/*
 * Storage contract for companies, where Entity aliases the Company entity.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Entity = Raltefen.Connector.Domain.Entities.Company;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories;

public interface ICompaniesRepository
{
    /// <summary>
    /// Looks a company up by its Xin value; the result is nullable.
    /// </summary>
    Task<Entity?> GetByXin(Xin xin, CancellationToken ct);
    Task Save(Entity company, CancellationToken ct);
    Task Update(Entity company, CancellationToken ct);
    /// <summary>
    /// Unlike most GetById methods here, this one returns a nullable Task instead of a ValueTask.
    /// </summary>
    Task<Entity?> GetById(CompanyId companyId, CancellationToken ct);
    Task<Entity[]> GetAll(CancellationToken ct);
}
