/*
 * Maps a CashboxId array to a JSON string column and back with System.Text.Json, and passes null
 * through unchanged in both directions.
 */
using System.Text.Json;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

internal class CashboxIdArrayConverter
    : ValueConverter<CashboxId[], string>
{
    public CashboxIdArrayConverter()
        : base(
            idCollection => ToString(idCollection),
            idCollection => ToModel(idCollection))
    {
    }

    private static string? ToString(CashboxId[]? idCollection)
    {
        if (idCollection is null)
            return null;
        
        return JsonSerializer.Serialize(idCollection);
    }

    private static CashboxId[]? ToModel(string? idCollection)
    {
        // Only null short-circuits here, so any other string, including an empty one, goes to the
        // deserializer.
        if (idCollection is null)
            return null;
        
        return JsonSerializer.Deserialize<CashboxId[]?>(idCollection);
    }
}
