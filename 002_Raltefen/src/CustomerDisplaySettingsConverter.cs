/*
 * Persists polymorphic customer display settings as one JSON string. Writing serializes the
 * runtime subtype, and reading first reads the Type discriminator, then parses the same JSON again
 * as the matching concrete class.
 */
using System;
using System.Text.Json;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

internal class CustomerDisplaySettingsConverter 
    : ValueConverter<CustomerDisplaySpecificSettings?, string?>
{
    public CustomerDisplaySettingsConverter()
        : base(
            model => ToString(model),
            jsonModel => ToModel(jsonModel))
    {
    }

    /// <summary>
    /// Minimal shape used only to pull the Type value out of stored JSON.
    /// </summary>
    private record TempCustomerDisplaySpecificSettings
    {
        public CustomerDisplayType Type { get; init; }
    }

    private static CustomerDisplaySpecificSettings? ToModel(string? jsonModel)
    {
        if (jsonModel is null)
            return null;

        var type = JsonSerializer.Deserialize<TempCustomerDisplaySpecificSettings>(jsonModel)
            !.Type;

        // Only UsbCOM maps to a subtype, and any other stored value throws.
        return type switch
        {
            CustomerDisplayType.UsbCOM 
                => JsonSerializer.Deserialize<UsbCustomerDisplaySettings>(jsonModel),
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    private static string? ToString<T>(T? model)
        where T : CustomerDisplaySpecificSettings
    {
        return model switch
        {
            null => null,
            _ => JsonSerializer.Serialize(model, model.GetType())
        };
    }
}
