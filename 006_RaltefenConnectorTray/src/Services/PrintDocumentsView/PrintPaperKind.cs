/*
 * Paper formats a print layout can be set for, including two cash-tape widths.
 */
namespace Raltefen.Connector.Tray.Services.PrintDocumentsView
{
    public enum PrintPaperKind
    {
        CashTape80,
        CashTape57,
        A4,
        A4Landscape,
        Other
    }
}
