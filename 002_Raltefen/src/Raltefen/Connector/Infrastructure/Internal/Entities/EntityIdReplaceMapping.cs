using Raltefen.Connector.Infrastructure.Services.OfflineSync;

namespace Raltefen.Connector.Infrastructure.Internal.Entities;

/// <summary>
/// The local id an entity made offline keeps after the back end gave it another id.
/// </summary>
internal class EntityIdReplaceMapping
{
    public long Id { get; set; }

    public EntityType EntityType { get; set; }

    public Guid RemoteId { get; set; }

    public Guid LocalId { get; set; }
}
