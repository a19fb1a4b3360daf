/*
 * Carries Windows printer settings, where both line width and font size may be null.
 */
namespace Raltefen.Connector.Tray.Printers.Contracts;

public record WindowsPrinterDto(int? SymbolsPerLine, float? FontSize);
