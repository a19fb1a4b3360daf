/*
 * Turns one placed element (text, barcode or border) into a white bitmap of the element's size,
 * with its resolution set to the printer dpi. Text uses a Consolas family. The font fitter picks a
 * size and line count for the area, the text is split at the number of characters that fit on a
 * line, and the lines are aligned and drawn one under another. Barcodes come from a factory that
 * shares the same family, and borders are drawn as one-pixel lines. Disposing releases the
 * measurer and the family.
 */
using System.Drawing;
using System.Drawing.Text;

using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.LabelPrinters.Geometry;
using Raltefen.Connector.LabelPrinters.Layout;
using Raltefen.Connector.Utils;

namespace Raltefen.Connector.LabelPrinters.Rendering;

internal sealed class ElementRasterizer : IDisposable
{
    private readonly int _dpi;
    private readonly FontFamily _fontFamily;
    private readonly TextMeasurer _measurer;
    private readonly FontFitter _fontFitter;
    private readonly BarcodeImageFactory _barcodeFactory;

    public ElementRasterizer(int dpi)
    {
        _dpi = dpi;
        _fontFamily = new FontFamily("Consolas");
        _measurer = new TextMeasurer(dpi);
        _fontFitter = new FontFitter(_measurer, _fontFamily, dpi);
        _barcodeFactory = new BarcodeImageFactory(_fontFamily);
    }

    public void Dispose()
    {
        _measurer.Dispose();
        _fontFamily.Dispose();
    }

    /// <summary>
    /// Any other element type throws ArgumentOutOfRangeException.
    /// </summary>
    public Bitmap Rasterize(PlacedElement element) => element switch
    {
        TextElement textElement => RasterizeText(textElement),
        BarcodeElement barcode => RasterizeBarcode(barcode),
        BorderElement border => RasterizeBorder(border),
        _ => throw new ArgumentOutOfRangeException(nameof(element))
    };

    private Bitmap RasterizeText(TextElement element)
    {
        var areaSize = element.Size;

        // A zero or negative size falls back to 8 pt before fitting.
        var fontSize = element.FontSize.Value <= 0
            ? new FontPoint(8f)
            : element.FontSize;

        fontSize = _fontFitter.CalculateAdaptiveFontSize(element.Text, fontSize, areaSize);
        var maxLines = _fontFitter.CalculateMaxLines(fontSize, areaSize.Height);

        // No line fits at the fitted size, so the font is set to the area height converted to
        // points and a single line is drawn.
        if (maxLines == 0)
        {
            fontSize = areaSize.Height.ToFontPoint(_dpi);
            maxLines = 1;
        }

        using var font = new Font(_fontFamily, fontSize.Value, ToFontStyle(element.TextStyle), GraphicsUnit.Point);
        var maxSymbolsInLine = _fontFitter.CalculateMaxSymbolsInLine(font, areaSize.Width);

        // Lines beyond maxLines are dropped, so text that does not fit is cut off rather than
        // shrunk further.
        var lines = element.Text.SplitByLines(maxSymbolsInLine)
            .Select(x => x.Trim())
            .Take(maxLines)
            .ToArray();

        // Block height is the line height times the line count plus one margin between each pair
        // of lines, e.g. three lines of 20 dots with margin m give 60 + 2m.
        var textHeight = (Dot.FromPoints(fontSize, _dpi) * lines.Length)
                       + (FontFitter.DefaultMargin * (lines.Length - 1));

        var verticalOffset = Alignment.Vertical(areaSize, textHeight, element.Vertical, FontFitter.DefaultMargin);

        var bitmap = new Bitmap(areaSize.Width, areaSize.Height);
        bitmap.SetResolution(_dpi, _dpi);

        Dot currentY = verticalOffset;

        using var graphics = Graphics.FromImage(bitmap);
        // Single-bit grid-fit rendering draws glyphs without anti-aliasing, so their pixels come
        // out black or white with no grey edges.
        graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
        graphics.Clear(Color.White);

        foreach (var line in lines)
        {
            // The line's drawn extent is estimated from its share of a full line: 10 of 20
            // characters in a 200-dot area give 100 dots.
            Dot textBlockHeight = areaSize.Width * line.Length / maxSymbolsInLine;
            Dot horizontalOffset = Alignment.Horizontal(areaSize, textBlockHeight, element.Horizontal, FontFitter.DefaultMargin);

            graphics.DrawString(line, font, Brushes.Black, new PointF(horizontalOffset, currentY));
            currentY += Dot.FromPoints(fontSize, _dpi) + FontFitter.DefaultMargin;
        }

        return bitmap;
    }

    private Bitmap RasterizeBarcode(BarcodeElement element)
    {
        var bitmap = _barcodeFactory.Create(element.Value, element.BarcodeType, element.Size, FontFitter.DefaultMargin, _dpi);
        bitmap.SetResolution(_dpi, _dpi);

        return bitmap;
    }

    private Bitmap RasterizeBorder(BorderElement element)
    {
        var areaSize = element.Size;

        var bitmap = new Bitmap(areaSize.Width, areaSize.Height);
        bitmap.SetResolution(_dpi, _dpi);

        using var graphics = Graphics.FromImage(bitmap);
        graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
        graphics.Clear(Color.White);

        DrawBorders(graphics, areaSize, element.Borders);

        return bitmap;
    }

    private static void DrawBorders(Graphics graphics, AreaSize areaSize, CellBorders borders)
    {
        int lastX = areaSize.Width - 1;
        int lastY = areaSize.Height - 1;

        // DrawRectangle with width lastX covers lastX + 1 pixels, so the whole outline stays
        // inside the bitmap.
        if (borders == CellBorders.All)
        {
            graphics.DrawRectangle(Pens.Black, 0, 0, lastX, lastY);
            return;
        }

        if (borders.HasFlag(CellBorders.Top))
        {
            graphics.DrawLine(Pens.Black, 0, 0, areaSize.Width, 0);
        }

        if (borders.HasFlag(CellBorders.Left))
        {
            graphics.DrawLine(Pens.Black, 0, 0, 0, areaSize.Height);
        }

        if (borders.HasFlag(CellBorders.Bottom))
        {
            graphics.DrawLine(Pens.Black, 0, lastY, areaSize.Width, lastY);
        }

        if (borders.HasFlag(CellBorders.Right))
        {
            graphics.DrawLine(Pens.Black, lastX, 0, lastX, areaSize.Height);
        }
    }

    /// <summary>
    /// Only Bold is carried over; any other text style flag draws as regular.
    /// </summary>
    private static FontStyle ToFontStyle(TextStyle textStyle)
    {
        FontStyle fontStyle = FontStyle.Regular;

        if (textStyle.HasFlag(TextStyle.Bold))
        {
            fontStyle |= FontStyle.Bold;
        }

        return fontStyle;
    }
}
