namespace Raltefen.Connector.Tray.LabelPrinters.Contracts;

/// <summary>
/// Labels to print on a named printer; Protocol is a LabelOutput value.
/// </summary>
public record PrintLabelsRequest
{
    public string PrinterName { get; init; }
    public LabelPaperDto Paper { get; init; }
    public LabelDto[] Labels { get; init; } = [];
    public int Copies { get; init; } = 1;
    public int Protocol { get; init; }

    public record LabelPaperDto(float WidthInMm, float HeightInMm, float GapInMm);
}
