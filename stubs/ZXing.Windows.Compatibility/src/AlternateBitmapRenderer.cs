// Stand-in for ZXing.Net.Bindings.Windows.Compatibility's bitmap renderer (package not served
// here): draws a ZXing.Net BitMatrix into a System.Drawing Bitmap, one pixel per module cell, black
// on white; linear (1D) barcodes get their content printed under the bars unless PureBarcode is set.
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using ZXing.Common;
using ZXing.Rendering;

namespace ZXing.Windows.Compatibility;

public class AlternateBitmapRenderer : IBarcodeRenderer<Bitmap>
{
    private static readonly BarcodeFormat TwoDimensional =
        BarcodeFormat.QR_CODE | BarcodeFormat.DATA_MATRIX | BarcodeFormat.AZTEC | BarcodeFormat.PDF_417 | BarcodeFormat.MAXICODE;

    /// <summary>
    /// Font of the text under a 1D barcode; without one, no text is drawn.
    /// </summary>
    public Font? TextFont { get; set; }

    public float DpiX { get; set; } = 96;
    public float DpiY { get; set; } = 96;

    public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content)
        => Render(matrix, format, content, new EncodingOptions());

    public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options)
    {
        var width = matrix.Width;
        var height = matrix.Height;
        var withText = TextFont != null && !string.IsNullOrEmpty(content)
                       && (format & TwoDimensional) == 0 && options?.PureBarcode != true;

        var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
        bitmap.SetResolution(DpiX > 0 ? DpiX : 96, DpiY > 0 ? DpiY : 96);

        var textHeight = 0;
        if (withText)
        {
            using var measure = Graphics.FromImage(bitmap);
            textHeight = Math.Min(height, (int)Math.Ceiling(measure.MeasureString(content, TextFont!).Height));
        }

        var data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
        try
        {
            var pixels = new int[width];
            for (var y = 0; y < height; y++)
            {
                for (var x = 0; x < width; x++)
                {
                    var dark = y < height - textHeight && matrix[x, y];
                    pixels[x] = dark ? Color.Black.ToArgb() : Color.White.ToArgb();
                }
                Marshal.Copy(pixels, 0, data.Scan0 + y * data.Stride, width);
            }
        }
        finally
        {
            bitmap.UnlockBits(data);
        }

        if (withText)
        {
            using var graphics = Graphics.FromImage(bitmap);
            using var format1D = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far };
            graphics.DrawString(content, TextFont!, Brushes.Black, new RectangleF(0, height - textHeight, width, textHeight), format1D);
        }

        return bitmap;
    }
}
