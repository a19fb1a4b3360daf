/*
 * Stores named string settings through the session. Get returns the value, or null for an unknown
 * name. Set inserts a row for a new name or rewrites the value of the row already found.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.DataAccess.Repositories;

/// <summary>
/// Settings are InternalKeyValue rows, one per name. An unknown name reads as null.
/// </summary>
internal class SettingsRepository(ISession session) : ISettingsRepository
{
    public async Task<string> Get(string key, CancellationToken ct)
    {
        var setting = await Find(key, ct);
        return setting?.Value;
    }

    public async Task Set(string key, string value, CancellationToken ct)
    {
        var setting = await Find(key, ct);
        if (setting is null)
        {
            await session.SaveAsync(new InternalKeyValue { Name = key, Value = value }, ct);
            return;
        }

        setting.Value = value;
        await session.UpdateAsync(setting, ct);
    }

    /// <summary>
    /// If several rows share a name, Get and Set both use the first one the database returns.
    /// </summary>
    private Task<InternalKeyValue> Find(string key, CancellationToken ct)
        => session.Query<InternalKeyValue>().FirstOrDefaultAsync(x => x.Name == key, ct);
}
