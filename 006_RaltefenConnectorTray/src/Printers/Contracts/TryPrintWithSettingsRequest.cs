/*
 * Bundles the PrintLineDto lines with a SetupPrinterRequest holding the printer settings.
 */
namespace Raltefen.Connector.Tray.Printers.Contracts
{
    public record TryPrintWithSettingsRequest
    {
        #region Properties

        public PrintLineDto[] Lines { get; init; }
        public SetupPrinterRequest Settings { get; init; }

        #endregion
    }
}
