/*
 * Loads every RefreshToken whose ExpiredAt is at or before DateTime.Now and deletes them in one
 * DeleteAsync call on the session. A token that expires exactly now is removed too; when none have
 * expired, an empty array is passed.
 */
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Raltefen.Connector.UseCases.Services;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.Services;

/// <summary>
/// Deletes the local refresh tokens whose lifetime has ended.
/// </summary>
internal class RefreshTokensCleanupService : IRefreshTokensCleanupService
{
    private readonly ISession _session;

    public RefreshTokensCleanupService(ISession session)
    {
        _session = session;
    }

    public async Task RemoveExpired(CancellationToken ct) =>
        await _session.DeleteAsync(await _session.Query<RefreshToken>().Where(x => x.ExpiredAt <= DateTime.Now).ToArrayAsync(ct), ct);
}
