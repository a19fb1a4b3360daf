namespace Raltefen.Contracts.Cashboxes;

/// <summary>
/// The cashbox's display and print settings, sent whole: each flag omitted arrives as false.
/// </summary>
public record ChangeCashboxSettingsRequest
{
    public bool DisplayReceipt { get; init; }
    public bool AutoPrintReceipt { get; init; }
    public bool AutoOpenCashDrawer { get; init; }
    public bool ShowPhotos { get; init; }
}
