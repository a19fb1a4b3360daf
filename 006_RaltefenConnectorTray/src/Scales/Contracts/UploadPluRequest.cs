/*
 * Carries PLU items for upload to a scale, plus total-rounding and label-template options.
 */
namespace Raltefen.Connector.Tray.Scales.Contracts;

public record UploadPluRequest
{
    /// <summary>
    /// Omitted HotKey stays null; ShelfDaysCount defaults to 15.
    /// </summary>
    public record PluDto(string Barcode, string Name, double Price, int PluCode, int? HotKey = null, int ShelfDaysCount = 15);

    public PluDto[]? PluList { get; init; }

    public bool RoundTotal { get; init; } = true;

    public int LabelTemplate { get; init; }
}
