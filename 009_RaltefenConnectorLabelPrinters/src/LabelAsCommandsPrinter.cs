/*
 * Builds a label as an ordered list of printer command strings, using the injected protocol to
 * turn each piece of content into commands. The constructor queues the protocol's initialize and
 * reset commands. After that, each call appends in the order it is made: BeginLabel, then any
 * text, barcode or border elements, then AddEndOfLabel. The class does not enforce that order.
 * Every element is drawn into its own white bitmap the size of its area and handed to the
 * protocol's Image command at the given position. Text is first shrunk until its wrapped lines fit
 * the area, then aligned line by line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Text;
using Raltefen.Connector.LabelPrinters.Elements;
using Raltefen.Connector.LabelPrinters.Elements.Units;
using Raltefen.Connector.LabelPrinters.Enums;
using Raltefen.Connector.Utils;
using ZXing;
using ZXing.Windows.Compatibility;
using Point = Raltefen.Connector.LabelPrinters.Elements.Units.Point;

namespace Raltefen.Connector.LabelPrinters;

public class LabelAsCommandsPrinter : ILabelPrinter
{
    /// <summary>
    /// Two-dot spacing reused in several places: the gap between text lines, the inset for Top,
    /// Bottom, Left and Right alignment, and the barcode quiet margin.
    /// </summary>
    public static readonly Dot DefaultMargin = new(2);

    /// <summary>
    /// Grows in call order and is never cleared, so one instance produces one command stream.
    /// </summary>
    private readonly List<string> _commands = new();
    private readonly FontFamily _defaultFontFamily;
    private readonly int _dpi;
    private readonly ILabelPrinterProtocol _protocol;

    /// <summary>
    /// The dpi value sets both the bitmap resolution and the point-to-dot conversion, so it should
    /// match the target printer.
    /// </summary>
    public LabelAsCommandsPrinter(ILabelPrinterProtocol protocol, LabelPaper paper, int dpi = 203)
    {
        Paper = paper;
        _protocol = protocol;
        _commands.AddRange(protocol.Initialize());
        _dpi = dpi;
        _defaultFontFamily = new FontFamily("Consolas");
        _commands.AddRange(_protocol.ResetPrinterSettings());
    }

    public LabelPaper Paper { get; }

    /// <summary>
    /// Returns a copy, so commands added later are not reflected in an array already taken.
    /// </summary>
    public string[] Commands => _commands.ToArray();

    public void BeginLabel()
    {
        _commands.AddRange(_protocol.BeginLabel(Paper));
    }

    /// <summary>
    /// Renders the text as a single bitmap image rather than as native printer text.
    /// </summary>
    public void AddText(AreaSize areaSize, Coordinate position, string text, Point fontSize, HorizontalAlignment horizontal,
        VerticalAlignment vertical, TextStyle textStyle = TextStyle.None)
    {
        // An empty or negative area emits nothing at all.
        if (areaSize.Width.Value <= 0 || areaSize.Height.Value <= 0)
            return;

        if (fontSize.Value <= 0)
            fontSize = new Point(8);

        fontSize = CalculateAdaptiveFontSize(text, fontSize, areaSize);
        var maxLines = CalculateMaxLines(fontSize, areaSize.Height);
        // Zero means even one line plus its margin is taller than the area, so the font is sized
        // from the area height and one line is forced.
        if (maxLines == 0)
        {
            fontSize = new Point(areaSize.Height, _dpi);
            maxLines = 1;
        }

        var font = new Font(_defaultFontFamily, fontSize.Value, ToFontStyle(textStyle), GraphicsUnit.Point);
        var maxSymbolsInLine = CalculateMaxSymbolsInLine(font, areaSize.Width);

        // Lines beyond maxLines are dropped silently, and each line is trimmed before drawing.
        var lines = text
            .SplitByLines(maxSymbolsInLine)
            .Select(x => x.Trim())
            .Take(maxLines)
            .ToArray();

        // Each line adds its height and the gaps sit only between lines; with 20-dot lines, three
        // lines give 20*3 + 2*2 = 64 dots.
        Dot contentHeight = Dot.FromPoints(fontSize, _dpi) * lines.Length + DefaultMargin * (lines.Length - 1);
        var verticalOffset = CalculateVerticalOffset(areaSize, contentHeight, vertical);

        using (Bitmap bitmap = new(areaSize.Width, areaSize.Height))
        {
            bitmap.SetResolution(_dpi, _dpi);
            Dot currentTop = verticalOffset;
            using (var graphics = Graphics.FromImage(bitmap))
            {
                // One bit per pixel keeps the glyphs pure black and white, without antialiased
                // grey edges in the printed image.
                graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                graphics.Clear(Color.White);

                foreach (var drawingText in lines)
                {
                    // Width is estimated in proportion to character count, which holds for a
                    // monospaced font; an area 200 wide with 20 symbols per line gives 100 dots
                    // for a 10-character line.
                    var drawingTextWidth = areaSize.Width * drawingText.Length / maxSymbolsInLine;
                    var leftOffset = CalculateHorizontalOffset(areaSize, drawingTextWidth, horizontal);
                    graphics.DrawString(drawingText, font, Brushes.Black, new PointF(leftOffset, currentTop));

                    // Advances by the same line height plus margin that contentHeight assumed, so
                    // the block stays aligned as computed.
                    currentTop += Dot.FromPoints(fontSize, _dpi) + DefaultMargin;
                }
            }

            // The whole area is sent as one image, including its white background.
            _commands.AddRange(_protocol.Image(position, bitmap));
        }
    }

    public void AddBarcode(AreaSize areaSize, Coordinate position, string value, BarCodeType barcodeType,
        HorizontalAlignment horizontal, VerticalAlignment vertical)
    {
        if (areaSize.Width.Value <= 0 || areaSize.Height.Value <= 0)
            return;
        using (var barcodeTextFont = BarcodeTextFontFactory.Create(_defaultFontFamily, BarcodeDefaultFontSize))
        {
            // The renderer's DPI is fixed at 96 and does not follow _dpi. Width, height and margin
            // come straight from the area.
            var barcodeWriter = new BarcodeWriter
            {
                Renderer =  new AlternateBitmapRenderer
                {
                    TextFont = barcodeTextFont,
                    DpiX = 96f,
                    DpiY = 96f
                },
                Format = ConvertFromBarCodeType(barcodeType),
                Options = new ZXing.Common.EncodingOptions
                {
                    Height = areaSize.Height, Width = areaSize.Width, Margin = DefaultMargin
                }
            };
            // The generated bitmap is disposed once the protocol has turned it into commands.
            using (var bitmap = barcodeWriter.Write(value))
            {
                _commands.AddRange(_protocol.Image(position, bitmap));
            }
        }
    }

    /// <summary>
    /// Only EAN13 maps to its own format; every other value, including Code128, yields CODE_128.
    /// </summary>
    private BarcodeFormat ConvertFromBarCodeType(BarCodeType barcodeType)
    {
        return barcodeType switch
        {
            var x when x == BarCodeType.EAN13 => BarcodeFormat.EAN_13,
            var x when x == BarCodeType.Code128 => BarcodeFormat.CODE_128,
            _ => BarcodeFormat.CODE_128
        };
    }

    public void AddBorders(AreaSize areaSize, Coordinate position, CellBorders borders)
    {
        // With no borders requested, no image is emitted at all.
        if (borders == CellBorders.None)
            return;

        if (areaSize.Width.Value <= 0 || areaSize.Height.Value <= 0)
            return;

        using (Bitmap bitmap = new(areaSize.Width, areaSize.Height))
        {
            bitmap.SetResolution(_dpi, _dpi);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                graphics.Clear(Color.White);

                // Subtracting one keeps the right and bottom edges inside the bitmap, whose last
                // pixel index is size minus one.
                if (borders == CellBorders.All)
                {
                    graphics.DrawRectangle(Pens.Black, 0, 0, areaSize.Width.Value - 1, areaSize.Height.Value - 1);
                    _commands.AddRange(_protocol.Image(position, bitmap));
                    return;
                }

                // Single sides are drawn one by one, so any combination of flags works. Bottom and
                // right lines use size minus one to stay visible.
                if (borders.HasFlag(CellBorders.Top))
                    graphics.DrawLine(Pens.Black, 0, 0, areaSize.Width, 0);

                if (borders.HasFlag(CellBorders.Left))
                    graphics.DrawLine(Pens.Black, 0, 0, 0, areaSize.Height);

                if (borders.HasFlag(CellBorders.Bottom))
                    graphics.DrawLine(Pens.Black, 0, areaSize.Height.Value - 1, areaSize.Width, areaSize.Height.Value - 1);

                if (borders.HasFlag(CellBorders.Right))
                    graphics.DrawLine(Pens.Black, areaSize.Width.Value - 1, 0, areaSize.Width.Value - 1, areaSize.Height);

                _commands.AddRange(_protocol.Image(position, bitmap));
            }
        }
    }

    public void AddEndOfLabel()
    {
        _commands.AddRange(_protocol.EndOfLabel());
    }

    /// <summary>
    /// Only Strikethrough is mapped; any other TextStyle flag still gives a regular font.
    /// </summary>
    private FontStyle ToFontStyle(TextStyle textStyle)
    {
        FontStyle fontStyle = FontStyle.Regular;
        if (textStyle.HasFlag(TextStyle.Strikethrough))
            fontStyle |= FontStyle.Strikeout;

        return fontStyle;
    }

    /// <summary>
    /// With a height of 100 and content of 64: Top gives 2, Center gives (100-64)/2 = 18, and
    /// Bottom gives 100-64-2 = 34. Undefined enum values throw.
    /// </summary>
    private Dot CalculateVerticalOffset(AreaSize areaSize, Dot contentHeight, VerticalAlignment verticalAlignment)
    {
        return verticalAlignment switch
        {
            VerticalAlignment.Top => DefaultMargin,
            VerticalAlignment.Center => (areaSize.Height - contentHeight) / 2,
            VerticalAlignment.Bottom => areaSize.Height - contentHeight - DefaultMargin,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    /// <summary>
    /// Mirrors the vertical offset along the width.
    /// </summary>
    private Dot CalculateHorizontalOffset(AreaSize areaSize, Dot contentWidth, HorizontalAlignment horizontalAlignment)
    {
        return horizontalAlignment switch
        {
            HorizontalAlignment.Left => DefaultMargin,
            HorizontalAlignment.Center => (areaSize.Width - contentWidth) / 2,
            HorizontalAlignment.Right => areaSize.Width - contentWidth - DefaultMargin,
            _ => throw new ArgumentOutOfRangeException()
        };
    }

    /// <summary>
    /// Integer division counts a margin after every line, including the last; a height of 100 with
    /// 20-dot lines gives 100/22 = 4.
    /// </summary>
    private int CalculateMaxLines(Point fontSize, Dot height)
    {
        return height /
            (Dot.FromPoints(fontSize, _dpi) + DefaultMargin).Value;
    }

    /// <summary>
    /// Finds how many characters fit by adding 'X' until the measured width exceeds the area. If 13
    /// X's overflow, 12 is returned.
    /// </summary>
    private int CalculateMaxSymbolsInLine(Font font, Dot width)
    {
        StringBuilder labelTest = new();
        var labelTestHeight = Dot.FromPoints(new Point(font.Size), _dpi);
        // Guards the bitmap size; a zero result makes the caller try a smaller font.
        if (width.Value <= 0 || labelTestHeight.Value <= 0)
            return 0;

        using (Bitmap bitmap = new(width, labelTestHeight))
        {
            bitmap.SetResolution(_dpi, _dpi);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.PageUnit = GraphicsUnit.Pixel;
                string text;
                SizeF measuredText;
                do
                {
                    text = labelTest.Append('X').ToString();
                    measuredText = graphics.MeasureString(text, font);
                } while (measuredText.Width <= width);

                return text.Length - 1;
            }
        }
    }

    /// <summary>
    /// Starts at the larger of the requested size and 3.5 pt and steps down by 0.5 pt. It stops at
    /// the first size whose wrapped line count fits, so a start of 8 tries 8, 7.5, 7, and so on.
    /// </summary>
    private Point CalculateAdaptiveFontSize(string text, Point initialFontSize, AreaSize areaSize)
    {
        if (areaSize.Width.Value <= 0 || areaSize.Height.Value <= 0)
            return new Point(3.5f);

        const float minimumFontSize = 3.5f;
        var fontSize = Math.Max(initialFontSize.Value, minimumFontSize);

        using (Bitmap bitmap = new(1, 1))
        {
            bitmap.SetResolution(_dpi, _dpi);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.PageUnit = GraphicsUnit.Pixel;
                while (fontSize >= minimumFontSize)
                {
                    using (var font = new Font(_defaultFontFamily, fontSize, GraphicsUnit.Point))
                    {
                        var maxLines = CalculateMaxLines(new Point(fontSize), areaSize.Height);
                        // An area too short for even one line at this size moves straight on to
                        // the next smaller size.
                        if (maxLines == 0)
                        {
                            fontSize -= 0.5f;
                            continue;
                        }

                        var maxSymbolsInLine = CalculateMaxSymbolsInLine(font, areaSize.Width);
                        if (maxSymbolsInLine == 0)
                        {
                            fontSize -= 0.5f;
                            continue;
                        }

                        var lines = text.SplitByLines(maxSymbolsInLine).Length;
                        if (lines <= maxLines)
                            return new Point(Math.Max(fontSize, minimumFontSize));
                    }

                    fontSize -= 0.5f;
                }
            }
        }

        // When no size down to the minimum fits, 3.5 pt is returned and the caller drops whatever
        // lines do not fit.
        return new Point(minimumFontSize);
    }

    /// <summary>
    /// Size of the font handed to the barcode renderer as its TextFont.
    /// </summary>
    private const float BarcodeDefaultFontSize = 12f;
}
