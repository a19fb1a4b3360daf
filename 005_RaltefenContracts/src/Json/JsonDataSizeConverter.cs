using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Json;

/// <summary>
/// Writes a count as a JSON string of its digits (invariant culture), so clients show it as text;
/// reads it back from that string or from a plain JSON number.
/// </summary>
public class JsonDataSizeConverter : JsonConverter<int>
{
    public override int Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.Number)
            return reader.GetInt32();

        if (reader.TokenType == JsonTokenType.String
            && int.TryParse(reader.GetString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var value))
            return value;

        throw new JsonException($"Cannot read {reader.TokenType} as a count.");
    }

    public override void Write(Utf8JsonWriter writer, int value, JsonSerializerOptions options)
    {
        writer.WriteStringValue(value.ToString(CultureInfo.InvariantCulture));
    }
}
