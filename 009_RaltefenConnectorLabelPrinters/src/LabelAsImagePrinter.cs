/*
 * Renders labels into bitmaps. BeginLabel creates a white bitmap sized to the paper and a Graphics
 * over it. AddText, AddBarcode and AddBorders draw into that shared Graphics at area positions and
 * throw InvalidOperationException if no label is open. AddEndOfLabel releases the Graphics, turns
 * the bitmap 180 degrees and appends it to the finished list that LabelImages exposes. Text is
 * fitted by stepping a Consolas font down in half-point steps until the wrapped text fits the
 * area's line count, and ZXing barcodes are scaled into their area.
 */
using System.Drawing;
using System.Drawing.Text;
using Raltefen.Connector.LabelPrinters.Elements;
using Raltefen.Connector.LabelPrinters.Elements.Units;
using Raltefen.Connector.LabelPrinters.Enums;
using Raltefen.Connector.Utils;
using ZXing;
using ZXing.Common;
using ZXing.Windows.Compatibility;
using Point = Raltefen.Connector.LabelPrinters.Elements.Units.Point;

namespace Raltefen.Connector.LabelPrinters;

public class LabelAsImagePrinter : ILabelPrinter
{
    /// <summary>
    /// Set as each label bitmap's resolution, and passed to Dot.FromPoints to turn font sizes into
    /// line heights in dots.
    /// </summary>
    private readonly int _dpi;
    private readonly FontFamily _defaultFontFamily;

    /// <summary>
    /// Finished labels in the order AddEndOfLabel closed them.
    /// </summary>
    private readonly List<Bitmap> _labelImages = new();
    /// <summary>
    /// This field and _currentLabelGraphics are non-null only between BeginLabel and AddEndOfLabel.
    /// </summary>
    private Bitmap? _currentLabel;
    private Graphics? _currentLabelGraphics;
    /// <summary>
    /// Padding used for Top, Left, Bottom and Right alignment, as the gap between text lines and as
    /// the barcode margin.
    /// </summary>
    public static readonly Dot DefaultMargin = new(2);
    private const float BarcodeDefaultFontSize = 12f;

    public LabelPaper Paper { get; }
    /// <summary>
    /// Each call returns a new array, but it holds the same bitmap objects as the list.
    /// </summary>
    public Bitmap[] LabelImages => _labelImages.ToArray();

    public LabelAsImagePrinter(LabelPaper paper, int dpi = 203)
    {
        Paper = paper;
        _dpi = dpi;
        _defaultFontFamily = new FontFamily("Consolas");
    }

    public void BeginLabel()
    {
        _currentLabel = new Bitmap(Paper.Size.Width, Paper.Size.Height);
        // The Graphics below takes its DPI from the bitmap, so fonts sized in points render at
        // _dpi.
        _currentLabel.SetResolution(_dpi, _dpi);

        _currentLabelGraphics = Graphics.FromImage(_currentLabel);
        _currentLabelGraphics.PageUnit = GraphicsUnit.Pixel;
        // Text is drawn without anti-aliasing, so glyph pixels stay pure black on white.
        _currentLabelGraphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
        // A new bitmap starts transparent, so it is filled with white before anything is drawn.
        _currentLabelGraphics.Clear(Color.White);
    }


    public void AddText(AreaSize areaSize, Coordinate position, string text, Point fontSize, HorizontalAlignment horizontal,
        VerticalAlignment vertical, TextStyle textStyle = TextStyle.None)
    {
        if (_currentLabelGraphics is null)
        {
            throw new InvalidOperationException("Необходимо сначала вызвать метод BeginLabel");
        }

        // Адаптивный подбор размера шрифта
        fontSize = CalculateAdaptiveFontSize(_currentLabelGraphics, text, fontSize, areaSize);

        // A result of zero means not even one line fits. A new size is then built from the area
        // height with the two-argument Point constructor, and a single line is forced.
        var maxLinesInArea = CalculateMaxLines(fontSize, areaSize.Height);
        if (maxLinesInArea == 0)
        {
            fontSize = new Point(areaSize.Height, _dpi);
            maxLinesInArea = 1;
        }
        var usedFont = new Font(_defaultFontFamily, fontSize.Value, ToFontStyle(textStyle), GraphicsUnit.Point);
        // This is a measured count of 'X' characters, so wrapping depends on the real font
        // metrics.
        var maxSymbolsInLine = CalculateMaxSymbolsInLine(_currentLabelGraphics, usedFont, areaSize.Width);
        // Lines past the area's capacity are dropped, so overlong text is cut off instead of
        // overflowing.
        var lines = text.SplitByLines(maxSymbolsInLine)
            .Select(x => x.Trim())
            .Take(maxLinesInArea)
            .ToArray();

        // Example: three lines with a 20-dot line height and a 2-dot margin give 20*3 + 2*2 = 64
        // dots.
        var contentHeight = Dot.FromPoints(fontSize, _dpi) * lines.Length + DefaultMargin * (lines.Length - 1);
        // Example: in a 100-dot area with 64 dots of content, Top gives 2, Center gives 18 and
        // Bottom gives 34. position.Y is then added.
        var yOffset = CalculateVerticalOffset(areaSize, contentHeight, vertical) + position.Y;
        foreach (var line in lines)
        {
            // The line width is estimated in proportion to its character count. Example: in a
            // 200-dot area with room for 20 characters, a 10-character line counts as 100 wide, so
            // Center puts it at 50.
            var contentWidth = areaSize.Width * line.Length / maxSymbolsInLine;
            var xOffset = CalculateHorizontalOffset(areaSize, contentWidth, horizontal) + position.X;
            _currentLabelGraphics.DrawString(line, usedFont, Brushes.Black, new PointF((int)xOffset, (int)yOffset));
            yOffset += Dot.FromPoints(fontSize, _dpi) + DefaultMargin;
        }
    }

    public void AddBarcode(AreaSize areaSize, Coordinate position, string value, BarCodeType barcodeType,
        HorizontalAlignment horizontal, VerticalAlignment vertical)
    {
        if (_currentLabelGraphics is null)
        {
            throw new InvalidOperationException("Необходимо сначала вызвать метод BeginLabel");
        }

        // The font must outlive Write and is disposed when the method returns.
        using var textFont = BarcodeTextFontFactory.Create(_defaultFontFamily, BarcodeDefaultFontSize);

        // ZXing renders at 96 dpi into a bitmap whose size is the area in pixels, with
        // DefaultMargin as its quiet zone.
        var barcodeWriter = new BarcodeWriter
        {
            Renderer = new AlternateBitmapRenderer
            {
                TextFont = textFont,
                DpiX = 96,
                DpiY = 96
            },
            Format = ConvertFromBarCodeType(barcodeType),
            Options = new EncodingOptions
            {
                Height = areaSize.Height,
                Width = areaSize.Width,
                Margin = DefaultMargin
            }
        };
        using var bitmap = barcodeWriter.Write(value);

        var rect = new Rectangle(
            new System.Drawing.Point(position.X, position.Y),
            new Size(areaSize.Width, areaSize.Height)
        );
        
        // DrawImage scales the barcode bitmap to fill the area rectangle at the given position.
        _currentLabelGraphics.DrawImage(bitmap, rect);
    }

    /// <summary>
    /// EAN13 maps to EAN-13. Every other value, including Code128, gives Code 128.
    /// </summary>
    private BarcodeFormat ConvertFromBarCodeType(BarCodeType barcodeType)
    {
        if (barcodeType == BarCodeType.EAN13)
        {
            return BarcodeFormat.EAN_13;
        }

        // Значение по умолчанию
        if (barcodeType == BarCodeType.Code128)
        {
            return BarcodeFormat.CODE_128;
        }

        return BarcodeFormat.CODE_128;
    }

    public void AddBorders(AreaSize areaSize, Coordinate position, CellBorders borders)
    {
        if (_currentLabelGraphics is null)
        {
            throw new InvalidOperationException("Необходимо сначала вызвать метод BeginLabel");
        }

        // None draws nothing.
        if (borders == CellBorders.None)
        {
            return;
        }

        int x = position.X;
        int y = position.Y;
        int width = areaSize.Width;
        int height = areaSize.Height;

        // All draws a single rectangle. Any other combination draws each flagged side on its own,
        // so Top|Bottom gives two horizontal lines.
        if (borders == CellBorders.All)
        {
            _currentLabelGraphics.DrawRectangle(Pens.Black, x, y, width, height);
            return;
        }

        if (borders.HasFlag(CellBorders.Top))
        {
            _currentLabelGraphics.DrawLine(Pens.Black, x, y, x + width, y);
        }

        if (borders.HasFlag(CellBorders.Left))
        {
            _currentLabelGraphics.DrawLine(Pens.Black, x, y, x, y + height);
        }

        if (borders.HasFlag(CellBorders.Bottom))
        {
            _currentLabelGraphics.DrawLine(Pens.Black, x, y + height, x + width, y + height);
        }

        if (borders.HasFlag(CellBorders.Right))
        {
            _currentLabelGraphics.DrawLine(Pens.Black, x + width, y, x + width, y + height);
        }
    }

    public void AddEndOfLabel()
    {
        if (_currentLabelGraphics is null)
        {
            throw new InvalidOperationException("Необходимо сначала вызвать метод BeginLabel");
        }

        // The Graphics is released before the bitmap is rotated. From here on the bitmap belongs
        // to _labelImages.
        _currentLabelGraphics.Dispose();
        _currentLabelGraphics = null;

        _currentLabel!.RotateFlip(RotateFlipType.Rotate180FlipNone);
        _labelImages.Add(_currentLabel);
        _currentLabel = null;
    }

    private FontStyle ToFontStyle(TextStyle textStyle)
    {
        // Only the Strikethrough flag changes the style. Other TextStyle flags leave it Regular.
        FontStyle fontStyle = FontStyle.Regular;
        if (textStyle.HasFlag(TextStyle.Strikethrough))
        {
            fontStyle |= FontStyle.Strikeout;
        }

        return fontStyle;
    }

    /// <returns>Отступ сверху от панели до контента</returns>
    private Dot CalculateVerticalOffset(AreaSize areaSize, Dot contentHeight,
        VerticalAlignment verticalAlignment) =>
        verticalAlignment switch
        {
            VerticalAlignment.Top => DefaultMargin,
            VerticalAlignment.Center => (areaSize.Height - contentHeight) / 2,
            VerticalAlignment.Bottom => areaSize.Height - contentHeight - DefaultMargin,
            _ => throw new ArgumentOutOfRangeException()
        };

    /// <returns>Отступ слева от панели до контента</returns>
    private Dot CalculateHorizontalOffset(AreaSize areaSize, Dot contentWidth,
        HorizontalAlignment horizontalAlignment) =>
        horizontalAlignment switch
        {
            HorizontalAlignment.Left => DefaultMargin,
            HorizontalAlignment.Center => (areaSize.Width - contentWidth) / 2,
            HorizontalAlignment.Right => areaSize.Width - contentWidth - DefaultMargin,
            _ => throw new ArgumentOutOfRangeException()
        };

    /// <returns>Кол-во строк</returns>
    private int CalculateMaxLines(Point fontSize, Dot height) => (int)(height / (int)(Dot.FromPoints(fontSize, _dpi) + DefaultMargin));

    /// <summary>
    /// Appends 'X' until the measured string is wider than the area, then returns the last count
    /// that fit. Example: with 10-pixel glyphs and a 45-pixel width, "XXXXX" measures 50 and the
    /// result is 4. The result is 0 when even one character does not fit.
    /// </summary>
    private int CalculateMaxSymbolsInLine(Graphics graphics, Font font, Dot width)
    {
       var test = new System.Text.StringBuilder();
       string stringWithMaxChars;
       SizeF measured;

       do
       {
           stringWithMaxChars = test.Append('X').ToString();
           measured = graphics.MeasureString(stringWithMaxChars, font);
       } while (measured.Width <= width);
        
       // Удаляем последний символ, которые не вписался в строку
       return stringWithMaxChars.Length - 1;
    }

    /// <summary>
    /// Tries sizes from max(initial, 3.5) downward in 0.5-point steps. Example: an initial size of
    /// 10 tries 10, 9.5, 9 and so on, and keeps the first size at which the wrapped text needs no
    /// more lines than the area holds. If no size fits, 3.5 is returned.
    /// </summary>
    private Point CalculateAdaptiveFontSize(Graphics graphics, string text, Point initialFontSize, AreaSize areaSize)
    {
        const float minFontSize = 3.5f;
        float currentFontSize = Math.Max(initialFontSize.Value, minFontSize);

        while (currentFontSize >= minFontSize)
        {
            using var currentFont = new Font(_defaultFontFamily, currentFontSize, GraphicsUnit.Point);

            // Sizes too tall for even one line, or too wide for one character, are skipped at
            // once.
            var maxLines = CalculateMaxLines(new Point(currentFontSize), areaSize.Height);
            if (maxLines == 0)
            {
                currentFontSize -= 0.5f;
                continue;
            }

            var maxSymbolsInLine = CalculateMaxSymbolsInLine(graphics, currentFont, areaSize.Width);
            if (maxSymbolsInLine == 0)
            {
                currentFontSize -= 0.5f;
                continue;
            }

            // Проверяем, поместится ли текст в доступную высоту
            var lines = text.SplitByLines(maxSymbolsInLine);
            // Example: if 25 characters fit per line and 2 lines fit, a 40-character text wraps
            // into 2 lines and this size is accepted.
            if (lines.Length <= maxLines)
            {
                return new Point(Math.Max(currentFontSize, minFontSize));
            }

            // Уменьшаем размер шрифта
            currentFontSize -= 0.5f;
        }

        // Крайний случай - возвращаем минимальный размер
        return new Point(minFontSize);
    }
}
