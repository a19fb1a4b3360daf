using System.Collections.Immutable;

namespace Raltefen.Contracts.OfflineEvents;

/// <summary>
/// Response to an offline event batch in terms of which event statuses were modified.
/// These can be used in the next request to sync progress of offline events.
/// </summary>
public record OfflineEventBatchResponse
{
    /// <summary>
    /// Successfully created event ids.
    /// </summary>
    public long[] SuccessEvents { get; init; } = Array.Empty<long>();

    /// <summary>
    /// Instructions on ways the client should update its data.
    /// </summary>
    public IServerInstructionDto[] Instructions { get; init; } = Array.Empty<IServerInstructionDto>();

    /// <summary>
    /// When this is set, there was an error that needs to be handled by the user.
    /// </summary>
    public FailedEventDto? FirstFailedEvent { get; init; }
}

/// <summary>
/// Tells the client to replace the id it generated for the named entity with the server's id. Both
/// ids are kept as strings.
/// </summary>
public record ReplaceEntityIdInstructionDto : IServerInstructionDto
{
    public const string InstructionTypeValue = "ReplaceEntityId";

    public string Entity { get; init; }
    public string ClientId { get; init; }
    public string ServerId { get; init; }

    public ReplaceEntityIdInstructionDto(string entity, string clientId, string serverId)
    {
        Entity = entity;
        ClientId = clientId;
        ServerId = serverId;
    }

    /// <summary>
    /// Always returns the same constant, whatever the entity or ids hold.
    /// </summary>
    public string InstructionType => InstructionTypeValue;
}
