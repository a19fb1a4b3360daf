using System.Text.Json;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

/// <summary>
/// Stores store ids as a JSON array; a null array is kept as a null column.
/// </summary>
internal class StoreIdArrayConverter
    : ValueConverter<StoreId[], string>
{
    public StoreIdArrayConverter()
        : base(
            idCollection => ToString(idCollection),
            idCollection => ToModel(idCollection))
    {
    }

    private static string? ToString(StoreId[]? idCollection)
    {
        if (idCollection is null)
            return null;
        
        return JsonSerializer.Serialize(idCollection);
    }

    private static StoreId[]? ToModel(string? idCollection)
    {
        if (idCollection is null)
            return null;
        
        return JsonSerializer.Deserialize<StoreId[]?>(idCollection);
    }
}
