using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Raltefen.Connector.LabelPrinters.Protocols;

internal static class MonochromeBitmap
{
    public static byte[] ToBits(Bitmap bitmap)
    {
        var rectangle = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
        // Locking as Format1bppIndexed gives rows padded to the stride, a multiple of 4 bytes.
        var bitmapData = bitmap.LockBits(rectangle, ImageLockMode.ReadOnly, PixelFormat.Format1bppIndexed);

        var bits = new byte[bitmapData.Stride * bitmap.Height];

        Marshal.Copy(bitmapData.Scan0, bits, 0, bits.Length);
        bitmap.UnlockBits(bitmapData);

        // Padding bytes after the whole pixel bytes are set to white (0xFF) so they print nothing
        // after inversion; with integer division a width that is not a multiple of 8 loses its
        // partial last byte to padding as well.
        int actualBytesPerRow = bitmap.Width / 8;
        if (bitmapData.Stride <= actualBytesPerRow)
        {
            return bits;
        }

        for (var row = 0; row < bitmap.Height; row++)
        {
            for (var col = actualBytesPerRow; col < bitmapData.Stride; col++)
            {
                bits[row * bitmapData.Stride + col] = 0xFF;
            }
        }

        return bits;
    }
}
