/*
 * Record for a saved printer: Id, name, default flag, QR size, PrinterType, and WindowsPrinterDto
 * and UsbEscPosPrinterDto settings, all init-only and compared by value.
 */
using System;
using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.Tray.Printers.Contracts
{
    public record KnownPrinterDto
    {
        #region Properties

        public Guid Id { get; init; }
        public string Name { get; init; }
        public bool IsDefault { get; init; }
        public QRSize QrSize { get; init; }
        public PrinterType PrinterType { get; init; }
        public WindowsPrinterDto WindowsPrinter { get; init; }
        public UsbEscPosPrinterDto UsbEscPosPrinter { get; init; }

        #endregion
    }
}
