/*
 * Loads, saves, updates and deletes Role entities by handing each call, with its cancellation
 * token, straight to one injected ISession.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;

internal class RoleRepository : IRolesRepository
{
    /// <summary>
    /// Shared by every method; the constructor stores it without a null check.
    /// </summary>
    private readonly ISession _session;

    public RoleRepository(ISession session)
    {
        _session = session;
    }
    /// <summary>
    /// Whatever the session returns for an unknown id is passed on unchanged.
    /// </summary>
    public ValueTask<Role> GetById(RoleId id, CancellationToken cancellationToken)
        => _session.GetAsync<Role>(id, cancellationToken);


    public Task Save(Role role, CancellationToken cancellationToken)
        => _session.SaveAsync(role, cancellationToken);

    public Task Update(Role role, CancellationToken cancellationToken)
        => _session.UpdateAsync(role, cancellationToken);

    public async Task Delete(Role role, CancellationToken cancellationToken)
    {
        await _session.DeleteAsync(role, cancellationToken);
    }
}
