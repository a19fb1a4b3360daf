/*
 * Persists employees through the shared ISession. Reads go by id, by specification, or by a user
 * and company pair; saves and updates pass straight through.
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

internal class EmployeesRepository(ISession session) : IEmployeesRepository
{
    public ValueTask<Employee> GetById(EmployeeId id, CancellationToken ct)
        => session.GetAsync<Employee>(id, ct);

    /// <summary>
    /// Matches on both user and company. Returns null when the user has no employee record in that
    /// company.
    /// </summary>
    public Task<Employee?> GetBy(UserId userId, CompanyId companyId, CancellationToken ct)
        => session.Query<Employee>().FirstOrDefaultAsync(x => x.User.Id == userId && x.Company.Id == companyId, ct);

    public Task<Employee[]> GetBy(ASpec<Employee> specification, CancellationToken ct)
        => session.Query<Employee>().Where(specification.Expression).ToArrayAsync(ct);

    public Task Save(Employee entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    public Task Update(Employee entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);
}
