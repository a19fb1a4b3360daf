namespace Raltefen.Connector.Domain.Entities.Base;

/// <summary>
/// An entity that is archived instead of deleted.
/// </summary>
public interface ISoftDeletable
{
    bool IsArchive { get; }
}
