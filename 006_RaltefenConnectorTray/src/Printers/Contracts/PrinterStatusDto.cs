namespace Raltefen.Connector.Tray.Printers.Contracts
{
    /// <summary>
    /// Defines the state between the printer and the app
    /// </summary>
    /// <param name="Printer">The printer used by the app</param>
    /// <param name="SymbolsPerLine">Max number of symbols per line</param>
    /// <param name="Connected">True if the app was able to initialize communication with the printer</param>
    public record PrinterStatusDto(KnownPrinterDto Printer, int SymbolsPerLine, bool Connected);
}
