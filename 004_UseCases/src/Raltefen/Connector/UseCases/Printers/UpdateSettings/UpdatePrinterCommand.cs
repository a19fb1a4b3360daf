/*
 * Carries a printer Id with its new name, type, QR size and optional per-type settings.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Commands;

namespace Raltefen.Connector.UseCases.Printers.UpdateSettings;

public record UpdatePrinterCommand(Guid Id, string Name, PrinterType PrinterType, QRSize QrSize) : ICommand
{
    /// <summary>
    /// The handler reads only the settings that match PrinterType.
    /// </summary>
    public WindowsPrinterSettings? WindowsPrinter { get; init; }
    public UsbEscPosPrinterSettings? UsbEscPosPrinter { get; init; }
}
