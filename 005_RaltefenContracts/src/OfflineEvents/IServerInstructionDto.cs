using System.Text.Json.Serialization;

namespace Raltefen.Contracts.OfflineEvents;

/// <summary>
/// An instruction the server sends back with an offline event batch. Serialised with a "$type"
/// discriminator holding InstructionType, so the client reads back the concrete instruction.
/// </summary>
[JsonDerivedType(typeof(ReplaceEntityIdInstructionDto), ReplaceEntityIdInstructionDto.InstructionTypeValue)]
public interface IServerInstructionDto
{
    string InstructionType { get; }
}
