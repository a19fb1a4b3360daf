/*
 * Describes one event a client recorded offline: its id, time, kind, target entity and employee,
 * with an optional raw JSON payload.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.OfflineEvents;

public record OfflineEventDto
{
    [Required]
    public long EventId { get; init; }
    [Required]
    public DateTimeOffset EventDate { get; init; }
    [Required]
    public EventName EventName { get; init; }
    [Required]
    public Guid EntityId { get; init; }
    public Guid? ParentEntityId { get; init; }
    /// <summary>
    /// Accepts any JSON shape unparsed; null when no payload is sent.
    /// </summary>
    public System.Text.Json.JsonElement? Payload { get; init; }

    [Required]
    public Guid EmployeeId { get; init; }

    /// <summary>
    /// Unlike the init-only members above, these three have public setters, so they can be assigned
    /// after construction.
    /// </summary>
    public Guid IdempotencyKey { get; set; }
    public Guid? StoreId { get; set; }
    public Guid? CashboxId { get; set; }
}
