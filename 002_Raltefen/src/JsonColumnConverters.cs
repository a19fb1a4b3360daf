/*
 * Stores collections and polymorphic settings as single text columns through System.Text.Json with
 * default options. The settings converters serialize with the runtime type, so subclass properties
 * reach the JSON. They read in two passes: first only a discriminator record, then the whole text
 * as the class it names. A discriminator value with no case throws ArgumentOutOfRangeException
 * when the row is read, while writing never checks it.
 */
using System;
using System.Text.Json;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

/// <summary>
/// Stores an array as one JSON text column; a null array is kept as a null column.
/// </summary>
internal class JsonArrayConverter<T> : ValueConverter<T[], string>
{
    public JsonArrayConverter()
        : base(
            items => ToString(items),
            items => ToModel(items))
    {
    }

    private static string ToString(T[] items)
    {
        return items is not null
            ? JsonSerializer.Serialize(items)
            : null;
    }

    /// <summary>
    /// An empty text reads back as null, the same as a null column, so an empty string and a
    /// missing array are not told apart.
    /// </summary>
    private static T[] ToModel(string items)
    {
        return !String.IsNullOrEmpty(items)
            ? JsonSerializer.Deserialize<T[]>(items)
            : null;
    }
}

/// <summary>
/// Each closed subclass names one element type and adds no behavior.
/// </summary>
internal class PriceInstanceArrayConverter : JsonArrayConverter<PriceInstance>;

internal class PositionArrayConverter : JsonArrayConverter<ReturnSellPosition>;

internal class ReturnSellUniversalPositionArrayConverter : JsonArrayConverter<ReturnSellUniversalPosition>;

internal class PosTerminalTransactionArrayConverter : JsonArrayConverter<PosTerminalTransaction>;

internal class SellPositionArrayConverter : JsonArrayConverter<SellPosition>;

internal class SellUniversalPositionArrayConverter : JsonArrayConverter<SellUniversalPosition>;

/// <summary>
/// Stores device settings as JSON written with the runtime type; the type's discriminator in the
/// JSON picks the class to read back.
/// </summary>
internal class PrinterSettingsConverter : ValueConverter<PrinterSpecificSettings, string>
{
    public PrinterSettingsConverter()
        : base(
            model => JsonSerializer.Serialize(model, model.GetType(), (JsonSerializerOptions)null),
            json => ToModel(json))
    {
    }

    /// <summary>
    /// Reads only PrinterType from the stored JSON; System.Text.Json skips the other properties,
    /// and a missing PrinterType leaves the enum at its default value.
    /// </summary>
    private record Discriminator(PrinterType PrinterType);

    private static PrinterSpecificSettings ToModel(string json)
    {
        return JsonSerializer.Deserialize<Discriminator>(json)!.PrinterType switch
        {
            PrinterType.UsbEscPosPrinter => JsonSerializer.Deserialize<UsbEscPosPrinterSettings>(json),
            PrinterType.WindowsPrinter => JsonSerializer.Deserialize<WindowsPrinterSettings>(json),
            _ => throw new ArgumentOutOfRangeException()
        };
    }
}

internal class ScaleSpecificSettingsConverter : ValueConverter<ScaleSpecificSettings, string>
{
    public ScaleSpecificSettingsConverter()
        : base(
            model => JsonSerializer.Serialize(model, model.GetType(), (JsonSerializerOptions)null),
            json => ToModel(json))
    {
    }

    /// <summary>
    /// The same two-pass read for scales, keyed by ScaleType: Ethernet and SerialPort each map to
    /// their own settings class.
    /// </summary>
    private record Discriminator(ScaleConnectionType ScaleType);

    private static ScaleSpecificSettings ToModel(string json)
    {
        return JsonSerializer.Deserialize<Discriminator>(json)!.ScaleType switch
        {
            ScaleConnectionType.Ethernet => JsonSerializer.Deserialize<EthernetScaleSettings>(json),
            ScaleConnectionType.SerialPort => JsonSerializer.Deserialize<SerialPortScaleSettings>(json),
            _ => throw new ArgumentOutOfRangeException()
        };
    }
}

internal class PosSpecificSettingsConverter : ValueConverter<PosSpecificSettings, string>
{
    public PosSpecificSettingsConverter()
        : base(
            model => JsonSerializer.Serialize(model, model.GetType(), (JsonSerializerOptions)null),
            json => ToModel(json))
    {
    }

    private record Discriminator(PaymentSystem PosType);

    private static PosSpecificSettings ToModel(string json)
    {
        // Three payment systems have settings classes; any other PosType fails here on load, even
        // though it was written without error.
        return JsonSerializer.Deserialize<Discriminator>(json)!.PosType switch
        {
            PaymentSystem.Kaspi => JsonSerializer.Deserialize<KaspiPosSettings>(json),
            PaymentSystem.HalykPax => JsonSerializer.Deserialize<HalykPosSettings>(json),
            PaymentSystem.Forte => JsonSerializer.Deserialize<FortePaxPosSettings>(json),
            _ => throw new ArgumentOutOfRangeException()
        };
    }
}
