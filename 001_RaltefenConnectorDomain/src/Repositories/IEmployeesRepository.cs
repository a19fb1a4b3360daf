/*
 * Storage contract for employees, where Entity aliases Employee.
 */
using Raltefen.Connector.Domain.Entities;
using Entity=Raltefen.Connector.Domain.Entities.Employee;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Repositories;

public interface IEmployeesRepository
{
    ValueTask<Entity> GetById(EmployeeId id, CancellationToken ct);
    /// <summary>
    /// Finds the employee record for a user within one company; the result is nullable when none
    /// matches.
    /// </summary>
    Task<Entity?> GetBy(UserId userId, CompanyId companyId, CancellationToken ct);
    Task<Entity[]> GetBy(ASpec<Entity> specification, CancellationToken ct);
    Task Save(Entity employee, CancellationToken ct);
    Task Update(Entity employee, CancellationToken ct);
}
