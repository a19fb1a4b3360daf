using Raltefen.Connector.UseCases.Services.OfflineSync;

namespace Raltefen.Connector.Infrastructure.Internal.Entities;

/// <summary>
/// An operation made offline, queued until it is uploaded; Payload holds its request as JSON.
/// </summary>
internal class OfflineEvent : IOfflineEvent
{
    public long Id { get; set; }

    public Guid EntityId { get; set; }

    public Guid EmployeeId { get; set; }

    public DateTime Created { get; set; }

    public EventName EventName { get; set; }

    public string? Payload { get; set; }

    public Guid? ParentEntityId { get; set; }

    public Guid IdempotencyKey { get; set; }
}
