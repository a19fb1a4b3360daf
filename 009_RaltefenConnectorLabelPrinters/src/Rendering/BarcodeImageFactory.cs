/*
 * Draws a barcode value with ZXing into a bitmap of exactly the requested area size in dots. The
 * human-readable text is dropped when the area is 5 mm tall or less. Otherwise the text uses a 12
 * pt font converted to pixels at 96 dpi, the same dpi given to the renderer. When ZXing returns a
 * bitmap of another size, it is scaled into a white bitmap of the area size and the original is
 * disposed; the caller owns the bitmap returned.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

using Raltefen.Connector.LabelPrinters.Enums;
using Raltefen.Connector.LabelPrinters.Geometry;

using ZXing;
using ZXing.Common;

namespace Raltefen.Connector.LabelPrinters.Rendering;

internal sealed class BarcodeImageFactory
{
    private const float BarcodeDefaultFontSize = 12f;
    private const float MinHeightMmForText = 5f;

    private readonly FontFamily _fontFamily;

    public BarcodeImageFactory(FontFamily fontFamily)
    {
        _fontFamily = fontFamily;
    }

    public Bitmap Create(string value, BarCodeType barcodeType, AreaSize areaSize, Dot margin, int dpi)
    {
        // Dots back to millimetres: 39 dots at 203 dpi give 39 × 25.4 / 203 ≈ 4.88 mm, which is at
        // or below 5, so only the bars are drawn.
        float barcodeHeightMillimeters = (areaSize.Height * 25.4f) / dpi;

        using var font = BarcodeTextFontFactory.Create(_fontFamily, BarcodeDefaultFontSize);

        ZXing.Windows.Compatibility.BarcodeWriter writer = new ZXing.Windows.Compatibility.BarcodeWriter
        {
            Renderer = new ZXing.Windows.Compatibility.AlternateBitmapRenderer
            {
                TextFont = font,
                DpiX = BarcodeTextFontFactory.DeviceIndependentDpi,
                DpiY = BarcodeTextFontFactory.DeviceIndependentDpi
            },
            Format = ConvertFromBarCodeType(barcodeType),
            Options = new EncodingOptions
            {
                Height = areaSize.Height,
                Width = areaSize.Width,
                Margin = margin,
                PureBarcode = barcodeHeightMillimeters <= MinHeightMmForText
            }
        };

        var barcode = writer.Write(value);

        if (barcode.Width == areaSize.Width && barcode.Height == areaSize.Height)
        {
            return barcode;
        }

        using (barcode)
        {
            var snapped = new Bitmap(areaSize.Width, areaSize.Height);
            using var graphics = Graphics.FromImage(snapped);

            graphics.Clear(Color.White);
            // Nearest-neighbour scaling keeps the bars pure black or white, with no blended edges.
            graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            graphics.PixelOffsetMode = PixelOffsetMode.Half;
            graphics.DrawImage(barcode, 0, 0, areaSize.Width, areaSize.Height);

            return snapped;
        }
    }

    /// <summary>
    /// EAN13 maps to EAN-13; every other type maps to Code 128.
    /// </summary>
    private static BarcodeFormat ConvertFromBarCodeType(BarCodeType barcodeType)
    {
        if (barcodeType == BarCodeType.EAN13)
        {
            return BarcodeFormat.EAN_13;
        }

        return barcodeType == BarCodeType.Code128
            ? BarcodeFormat.CODE_128
            : BarcodeFormat.CODE_128;
    }
}
