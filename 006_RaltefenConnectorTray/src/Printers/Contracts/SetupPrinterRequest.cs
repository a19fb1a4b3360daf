using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.Tray.Printers.Contracts
{
    public record SetupPrinterRequest
    {
        #region Properties

        /// <summary>
        /// Only Name is settable after creation; every other member stays fixed once the request is
        /// built.
        /// </summary>
        public string Name { get; set; }
        public PrinterType PrinterType { get; init; }
        public QRSize QrSize { get; init; }
        public WindowsPrinterDto? WindowsPrinter { get; init; }
        public UsbEscPosPrinterDto? UsbEscPosPrinter { get; init; }

        #endregion
    }
}
