/*
 * Checks the label layout engine and the font fitter on fixed sizes. The layout test splits a 463
 * × 319 dot canvas into a 25% row and a 75% row, each divided into cells by width percentages. It
 * then checks the borders, text and barcodes in order, with their positions and sizes. The fitter
 * test measures text with a real font at 203 dpi.
 */
using System.Drawing;

using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.LabelPrinters.Enums;
using Raltefen.Connector.LabelPrinters.Geometry;
using Raltefen.Connector.LabelPrinters.Layout;

namespace Raltefen.Connector.Tests.LabelPrinters;

public class LabelLayoutTests
{
    [Fact]
    public void Layout_sizes_rows_and_cells_from_their_percentages_and_picks_the_barcode_type()
    {
        var label = new LabelInstance
        {
            Rows =
            [
                new LabelRow
                {
                    Height = new Percent(25),
                    Cells =
                    [
                        new LabelCell { Type = CellViewType.Text, Width = new Percent(50), Value = "Milk", Borders = CellBorders.All },
                        new LabelCell { Type = CellViewType.BarCode, Width = new Percent(50), Value = LabelFixtures.Ean13 }
                    ]
                },
                new LabelRow
                {
                    Height = new Percent(75),
                    Cells =
                    [
                        new LabelCell { Type = CellViewType.BarCode, Width = new Percent(30), Value = "", Borders = CellBorders.Top },
                        new LabelCell { Type = CellViewType.BarCode, Width = new Percent(70), Value = "AB-12" }
                    ]
                }
            ]
        };

        // Row heights: 25% of 319 is 79.75, giving 79, and 75% is 239.25, giving 239. Widths: 50%
        // of 463 is 231.5, giving 231; 30% is 138.9, giving 138; 70% is 324.1, giving 324. Each
        // position is a sum of these truncated sizes.
        var layout = LabelLayoutEngine.Layout(label, new AreaSize(new Dot(463), new Dot(319)));

        // Elements follow row and cell order, with a cell's border before its content. Cells
        // without borders add no border element.
        Assert.Collection(layout.Elements,
            e => Assert.Equal(new BorderElement(new AreaSize(new Dot(231), new Dot(79)), new Coordinate(Dot.Zero, Dot.Zero), CellBorders.All), e),
            e => Assert.Equal(new Coordinate(Dot.Zero, Dot.Zero), Assert.IsType<TextElement>(e).Position),
            e =>
            {
                var barcode = Assert.IsType<BarcodeElement>(e);
                // The 13-digit fixture code is laid out as EAN13, placed right of the 231-dot text
                // cell.
                Assert.Equal((BarCodeType.EAN13, new Coordinate(new Dot(231), Dot.Zero)), (barcode.BarcodeType, barcode.Position));
            },
            // An empty barcode keeps only its border.
            e => Assert.Equal(new BorderElement(new AreaSize(new Dot(138), new Dot(239)), new Coordinate(Dot.Zero, new Dot(79)), CellBorders.Top), e),
            e =>
            {
                var barcode = Assert.IsType<BarcodeElement>(e);
                // "AB-12" is not EAN-13, so it becomes Code128, starting after the 138-dot empty
                // cell and filling the rest of the row.
                Assert.Equal((BarCodeType.Code128, new Coordinate(new Dot(138), new Dot(79)), new AreaSize(new Dot(324), new Dot(239))),
                    (barcode.BarcodeType, barcode.Position, barcode.Size));
            });
    }

    [Fact]
    public void FontFitter_keeps_a_size_that_fits_shrinks_one_that_does_not_and_stops_at_the_minimum()
    {
        using var measurer = new TextMeasurer(LabelFixtures.Dpi);
        using var family = new FontFamily("Consolas");
        var fitter = new FontFitter(measurer, family, LabelFixtures.Dpi);
        var area = new AreaSize(new Dot(400), new Dot(60));

        // 10 pt at 203 dpi is 28 dots, plus the 2-dot margin: 60 dots hold two lines.
        Assert.Equal(2, fitter.CalculateMaxLines(new FontPoint(10), area.Height));
        // A short text fits at 10 pt and keeps that size.
        Assert.Equal(10f, fitter.CalculateAdaptiveFontSize("Milk 3.2%", new FontPoint(10), area).Value);

        // Forty repetitions of "Milk" overflow two lines at 10 pt, so the size drops below 10 but
        // stays at or above 3.5.
        var shrunk = fitter.CalculateAdaptiveFontSize(string.Join(' ', Enumerable.Repeat("Milk", 40)), new FontPoint(10), area).Value;
        Assert.InRange(shrunk, 3.5f, 9.5f);

        // Two thousand characters fit at no size, so the result stops at the 3.5 pt floor.
        Assert.Equal(3.5f, fitter.CalculateAdaptiveFontSize(new string('X', 2000), new FontPoint(10), area).Value);
    }
}
