using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.Services.OfflineSync;

/// <summary>
/// The ids the back end gave entities made offline in place of their local ids
/// (EntityIdReplaceMapping): a downloaded entity is looked up under the local id it stands under,
/// and an id sent to the back end is the one the back end knows.
/// </summary>
internal class EntityIdMapper
{
    private readonly ISession _session;

    public EntityIdMapper(ISession session)
    {
        _session = session;
    }

    /// <summary>
    /// The local id of the entity the back end knows by remoteId; remoteId itself when the back
    /// end replaced no id.
    /// </summary>
    public async Task<Guid> Translate(EntityType entityType, Guid remoteId, CancellationToken ct)
    {
        var mapping = await _session.Query<EntityIdReplaceMapping>()
            .FirstOrDefaultAsync(x => x.EntityType == entityType && x.RemoteId == remoteId, ct);
        return mapping?.LocalId ?? remoteId;
    }

    /// <summary>
    /// The id the back end knows the entity made under localId by; localId itself when the back
    /// end replaced no id.
    /// </summary>
    public async Task<Guid> ToRemote(EntityType entityType, Guid localId, CancellationToken ct)
    {
        var mapping = await _session.Query<EntityIdReplaceMapping>()
            .FirstOrDefaultAsync(x => x.EntityType == entityType && x.LocalId == localId, ct);
        return mapping?.RemoteId ?? localId;
    }

    /// <summary>
    /// Keeps that the back end now knows the entity made under localId by remoteId.
    /// </summary>
    public async Task Replace(EntityType entityType, Guid localId, Guid remoteId, CancellationToken ct)
    {
        if (localId == remoteId || await _session.Query<EntityIdReplaceMapping>().AnyAsync(x => x.EntityType == entityType && x.RemoteId == remoteId, ct))
            return;

        await _session.SaveAsync(new EntityIdReplaceMapping { EntityType = entityType, LocalId = localId, RemoteId = remoteId }, ct);
    }
}
