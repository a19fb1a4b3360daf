using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.Domain.Services;

/// <summary>
/// One goods record (PLU) uploaded to a label-printing scale. HotKey is null for records without
/// a key; ShelfDaysCount is the shelf life in days.
/// </summary>
public record PriceLookUpRecord(
    WeightBarcode Barcode,
    int? HotKey,
    int PluCode,
    string Name,
    double Price,
    ushort ShelfDaysCount);
