/*
 * Request record wrapping offline events; Required rejects a null array, but an empty array still
 * passes.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.OfflineEvents;

public record OfflineEventBatchRequest
{
    [Required]
    public OfflineEventDto[] Events { get; init; }
}
