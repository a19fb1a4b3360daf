/*
 * Stores User entities: lookup by UserId or by a login typed as the Phone value object, plus save
 * and update of a single user.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories
{
    public interface IUsersRepository
    {
        public ValueTask<User> GetById(UserId id, CancellationToken ct);

        public Task<User> GetByLogin(Phone login, CancellationToken ct);

        public Task Save(User user, CancellationToken ct);

        public Task Update(User user, CancellationToken ct);
    }
}
