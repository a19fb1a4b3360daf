/*
 * Converts DateTime values in JSON. Read accepts three dotted day-first patterns and otherwise
 * falls back to invariant parsing that keeps the Kind given by a Z or an offset. Write emits a
 * fixed pattern to the second.
 */
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ELDETEC.POS.Network.Services;

/// <summary>
/// Reads terminal dates given either as ISO 8601 or in the local day-first form
/// ("dd.MM.yyyy HH:mm:ss"); writes them as ISO 8601.
/// </summary>
internal class DateTimeConverter : JsonConverter<DateTime>
{
    private static readonly string[] DayFirstFormats =
    {
        "dd.MM.yyyy HH:mm:ss",
        "dd.MM.yyyy HH:mm",
        "dd.MM.yyyy"
    };

    public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        var text = reader.GetString();
        if (string.IsNullOrWhiteSpace(text))
        {
            // A null, empty or whitespace string gives default(DateTime) instead of an error.
            return default;
        }

        // The exact patterns are tried first, so dotted strings are always read day first; a
        // string matching neither route makes Parse throw FormatException.
        if (DateTime.TryParseExact(text, DayFirstFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dayFirst))
        {
            return dayFirst;
        }

        return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
    }

    public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
    {
        // Fractional seconds and any zone or offset are dropped, so a UTC value is written without
        // Z.
        writer.WriteStringValue(value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
    }
}
