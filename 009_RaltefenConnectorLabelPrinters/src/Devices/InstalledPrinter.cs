using System.Drawing.Printing;

namespace Raltefen.Connector.LabelPrinters.Devices;

internal static class InstalledPrinter
{
    /// <summary>
    /// Whether the spooler lists a printer of this name; the name is compared ignoring case.
    /// </summary>
    public static bool Exists(string printerName)
        => PrinterSettings.InstalledPrinters.Cast<string>().Contains(printerName, StringComparer.OrdinalIgnoreCase);
}
