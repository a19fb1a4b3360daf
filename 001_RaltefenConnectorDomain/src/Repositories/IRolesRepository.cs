/*
 * Storage contract for roles: lookup by id, save, update and delete.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories;

public interface IRolesRepository
{
    ValueTask<Role> GetById(RoleId id, CancellationToken ct);
    Task Save(Role role, CancellationToken ct);
    Task Update(Role role, CancellationToken ct);
    Task Delete(Role role, CancellationToken ct);
}
