namespace Raltefen.Connector.Infrastructure.Internal.Entities;

/// <summary>
/// The legacy offline queue entry that OfflineEvent replaced; Send is null until it was uploaded.
/// Its table no longer exists, so it is not mapped.
/// </summary>
public class OfflineOperation
{
    public long Id { get; set; }

    public DateTime? Send { get; set; }
}
