/*
 * Shared inputs for the label printer tests. They provide a 203 dpi resolution, 58 × 40 mm paper
 * with a 2 mm gap, an EAN-13 code, and a two-row label of text over that barcode. Canvas turns the
 * paper size into dots.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.LabelPrinters.Geometry;

namespace Raltefen.Connector.Tests.LabelPrinters;

internal static class LabelFixtures
{
    public const int Dpi = 203;
    public const string Ean13 = "4006381333931";

    public static readonly LabelPaper Paper = new(new Millimeter(58), new Millimeter(40), new Millimeter(2));

    /// <summary>A text row over an EAN-13 row, as the front end sends a price label.</summary>
    public static LabelInstance TextAndEan13(string text) => new()
    {
        Rows =
        [
            new LabelRow
            {
                Height = new Percent(40),
                Cells = [new LabelCell { Type = CellViewType.Text, Width = new Percent(100), Value = text, FontSize = new FontPoint(10) }]
            },
            new LabelRow
            {
                Height = new Percent(60),
                Cells = [new LabelCell { Type = CellViewType.BarCode, Width = new Percent(100), Value = Ean13 }]
            }
        ]
    };

    /// <summary>
    /// At 203 dpi, 58 mm is about 463.5 dots and 40 mm about 319.7. The exact dot counts come from
    /// Dot.FromMillimeters.
    /// </summary>
    public static AreaSize Canvas => new(Dot.FromMillimeters(Paper.Width, Dpi), Dot.FromMillimeters(Paper.Height, Dpi));
}
