/*
 * Carries USB ESC/POS printer settings, including code page, encoding and QR support.
 */
namespace Raltefen.Connector.Tray.Printers.Contracts;

public record UsbEscPosPrinterDto(int SymbolsPerLine, byte CodePage, int Encoding, int LineFeedBeforeCut, bool QrCommandSupported);
