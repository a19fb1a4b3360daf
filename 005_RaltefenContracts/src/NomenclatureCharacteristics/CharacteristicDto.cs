/*
 * Immutable JSON contract for a characteristic with a numeric id, a name, an integer type code and
 * string values, each under a camelCase wire name.
 */
namespace Raltefen.Contracts.NomenclatureCharacteristics;

using System.Text.Json.Serialization;

public record CharacteristicDto
{
    [JsonPropertyName("id")]
    public long Id { get; init; }
    [JsonPropertyName("name")]
    public string Name { get; init; }
    [JsonPropertyName("type")]
    public int Type { get; init; }
    [JsonPropertyName("values")]
    public string[] Values { get; init; }
}
