/*
 * Persists users over ISession: lookup by key or by login phone, plus save and update that each
 * write at once.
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

internal class UsersRepository(ISession session) : IUsersRepository
{
    public ValueTask<User> GetById(UserId id, CancellationToken ct)
        => session.GetAsync<User>(id, ct);

    /// <summary>
    /// The login is compared as a Phone value inside the query; when no user has it the result is
    /// null, so a caller must check before use.
    /// </summary>
    public Task<User> GetByLogin(Phone login, CancellationToken ct)
        => session.Query<User>().FirstOrDefaultAsync(x => x.Login == login, ct)!;

    public Task Save(User entity, CancellationToken ct)
        => session.SaveAsync(entity, ct);

    public Task Update(User entity, CancellationToken ct)
        => session.UpdateAsync(entity, ct);
}
