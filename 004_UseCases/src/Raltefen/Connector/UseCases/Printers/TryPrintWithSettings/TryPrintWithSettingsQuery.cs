/*
 * Describes a test print whose printer settings come in the request rather than from a stored
 * printer. It carries the lines plus a name, printer type, QR size and type-specific settings.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Printers._SharedDto;
using Raltefen.Connector.UseCases.Services.Devices;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Printers.TryPrintWithSettings;

public record TryPrintWithSettingsQuery(
    PrintLine[] Lines,
    TryPrintWithSettingsQuery.PrinterTemporarySettings PrinterSettings) : IQuery
{
    public record PrinterTemporarySettings(
        string Name,
        PrinterType PrinterType,
        QRSize QrSize) : ICommand
    {
        /// <summary>
        /// The handler reads only the property that matches PrinterType.
        /// </summary>
        public WindowsPrinterSettings? WindowsPrinter { get; init; }
        public UsbEscPosPrinterSettings? UsbEscPosPrinter { get; init; }
    }
}
