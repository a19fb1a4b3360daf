/*
 * Converts a point size into a pixel-unit Font at 96 dpi, so 12 pt becomes 12 × 96 / 72 = 16
 * pixels, in regular style.
 */
using System.Drawing;

namespace Raltefen.Connector.LabelPrinters;

internal static class BarcodeTextFontFactory
{
    internal const float DeviceIndependentDpi = 96f;

    private const float PointsPerInch = 72f;

    internal static Font Create(FontFamily fontFamily, float fontSizeInPoints)
    {
        var fontSizeInPixels = fontSizeInPoints * DeviceIndependentDpi / PointsPerInch;

        return new Font(fontFamily, fontSizeInPixels, FontStyle.Regular, GraphicsUnit.Pixel);
    }
}
