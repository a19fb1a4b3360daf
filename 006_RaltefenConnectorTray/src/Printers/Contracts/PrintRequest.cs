/*
 * Print request carrying a PrintLineDto array, settable only at initialization.
 */
namespace Raltefen.Connector.Tray.Printers.Contracts
{
    public record PrintRequest
    {
        #region Properties

        public PrintLineDto[] Lines { get; init; }

        #endregion
    }
}
