// Stand-in for ZXing.Net.Bindings.Windows.Compatibility's AlternateBitmapRenderer: draws a
// BitMatrix as black modules on white and, for 1D codes unless PureBarcode is set, the encoded
// content centred under the bars in TextFont.
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Runtime.InteropServices;

using ZXing.Common;
using ZXing.Rendering;

namespace ZXing.Windows.Compatibility;

public class AlternateBitmapRenderer : IBarcodeRenderer<Bitmap>
{
    private const int Black = unchecked((int)0xFF000000);
    private const int White = unchecked((int)0xFFFFFFFF);

    public Font? TextFont { get; set; }

    public float DpiX { get; set; } = 96f;

    public float DpiY { get; set; } = 96f;

    public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content)
        => Render(matrix, format, content, new EncodingOptions());

    public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options)
    {
        var width = matrix.Width;
        var height = matrix.Height;

        var showText = TextFont is not null
                       && options is not { PureBarcode: true }
                       && !string.IsNullOrEmpty(content)
                       && (format & BarcodeFormat.All_1D) != 0;
        var textHeight = showText ? (int)Math.Ceiling(TextFont!.GetHeight(DpiY)) : 0;
        // The bars keep at least one row; the text takes the bottom of the image.
        var barsHeight = Math.Max(1, height - textHeight);

        var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
        bitmap.SetResolution(DpiX, DpiY);

        var pixels = new int[width * height];
        for (var y = 0; y < height; y++)
        {
            for (var x = 0; x < width; x++)
            {
                pixels[y * width + x] = y < barsHeight && matrix[x, y] ? Black : White;
            }
        }

        var data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
        try
        {
            for (var y = 0; y < height; y++)
            {
                Marshal.Copy(pixels, y * width, data.Scan0 + y * data.Stride, width);
            }
        }
        finally
        {
            bitmap.UnlockBits(data);
        }

        if (showText && height > barsHeight)
        {
            using var graphics = Graphics.FromImage(bitmap);
            graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
            using var format2 = new StringFormat { Alignment = StringAlignment.Center };
            graphics.DrawString(content, TextFont!, Brushes.Black, new RectangleF(0, barsHeight, width, height - barsHeight), format2);
        }

        return bitmap;
    }
}
