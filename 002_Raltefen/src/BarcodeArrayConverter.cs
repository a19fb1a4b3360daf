/*
 * Stores a Barcode array in one string column by serializing it to JSON with System.Text.Json, and
 * rebuilds the array by deserializing that JSON.
 */
using System;
using System.Text.Json;
using Raltefen.Connector.Domain.ValueObjects;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

internal class BarcodeArrayConverter
    : ValueConverter<Barcode[], string>
{
    public BarcodeArrayConverter()
        : base(
            barcodes => ToString(barcodes),
            barcodes => ToModel(barcodes))
    {
    }

    private static string ToString(Barcode[] barcodes)
    {
        return barcodes is not null
            ? JsonSerializer.Serialize(barcodes)
            : null;
    }

    private static Barcode[] ToModel(string barcodes)
    {
        // An empty string is treated like null, so it yields a null array rather than reaching the
        // deserializer.
        return !String.IsNullOrEmpty(barcodes)
            ? JsonSerializer.Deserialize<Barcode[]>(barcodes)
            : null;
    }
}
