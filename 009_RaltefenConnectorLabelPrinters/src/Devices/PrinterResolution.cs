using Raltefen.Connector.LabelPrinters.Abstractions;

namespace Raltefen.Connector.LabelPrinters.Devices;

internal static class PrinterResolution
{
    /// <summary>
    /// Label printers that report no resolution of their own are taken as 203 dpi (8 dots per mm).
    /// </summary>
    private const int DefaultDpi = 203;

    /// <summary>
    /// The horizontal resolution the driver reports for the label paper size. Resolutions given
    /// only as a quality level (draft, low, medium, high) carry no dot count and give the default.
    /// </summary>
    public static int Resolve(string printerName, LabelPaper paper)
    {
        var settings = new System.Drawing.Printing.PrinterSettings { PrinterName = printerName };
        var pageSettings = settings.DefaultPageSettings;
        pageSettings.PaperSize = new System.Drawing.Printing.PaperSize(
            "Label",
            (int)Math.Round(paper.Width * 100f / 25.4f),
            (int)Math.Round(paper.Height * 100f / 25.4f));

        var resolution = pageSettings.PrinterResolution;
        return resolution.X > 0 ? resolution.X : DefaultDpi;
    }
}
