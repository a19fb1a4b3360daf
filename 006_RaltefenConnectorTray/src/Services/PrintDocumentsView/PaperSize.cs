/*
 * Holds a regular and a bold measurement together with the paper kinds they apply to.
 */
namespace Raltefen.Connector.Tray.Services.PrintDocumentsView;

/// <summary>
/// Единица измерения - сотые доли дюйма
/// </summary>
public class PaperSize
{
    public PaperSize(int regular, int bold, params PrintPaperKind[] paperKind)
    {
        Regular = regular;
        Bold = bold;
        PaperKind = paperKind;
    }

    public int Regular { get; private set; }
    public int Bold { get; private set; }
    public PrintPaperKind[] PaperKind { get; private set; }

    /// <summary>
    /// Zero for both values gives false; for example Regular 0 and Bold 12 gives true.
    /// </summary>
    public bool IsSet => Regular + Bold > 0;
}
