/*
 * A queued offline event: its numeric id, entity id and operation kind.
 */
namespace Raltefen.Connector.UseCases.Services.OfflineSync;

public interface IOfflineEvent
{
    long Id { get; }
    Guid EntityId { get; }
    EventName EventName { get; }
}
