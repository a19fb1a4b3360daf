namespace Raltefen.Connector.LabelPrinters.Abstractions;

/// <summary>
/// Label size and the gap between labels, in millimetres.
/// </summary>
public record LabelPaper(Millimeter Width, Millimeter Height, Millimeter Gap);
