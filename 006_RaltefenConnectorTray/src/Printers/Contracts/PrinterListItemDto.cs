/*
 * Printer name with a default flag; unlike Name, IsDefault can change after construction.
 */
namespace Raltefen.Connector.Tray.Printers.Contracts
{
    public record PrinterListItemDto
    {
        #region Properties

        public string Name { get; init; }
        public bool IsDefault { get; set; }

        #endregion
    }
}
