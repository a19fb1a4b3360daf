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
        // libgdiplus (Linux) cannot convert while locking, so there the same bytes are built from
        // 32-bit pixels.
        var bitmapData = OperatingSystem.IsWindows()
            ? bitmap.LockBits(rectangle, ImageLockMode.ReadOnly, PixelFormat.Format1bppIndexed)
            : new BitmapData { Stride = (bitmap.Width + 31) / 32 * 4 };

        var bits = new byte[bitmapData.Stride * bitmap.Height];

        if (OperatingSystem.IsWindows())
        {
            Marshal.Copy(bitmapData.Scan0, bits, 0, bits.Length);
            bitmap.UnlockBits(bitmapData);
        }
        else
        {
            ToBitsFromArgb(bitmap, rectangle, bits, bitmapData.Stride);
        }

        // Padding bytes after the pixel bytes, and the bits past the width in a partial last
        // byte, are set to white so they print nothing after inversion; the byte count rounds up
        // so a width that is not a multiple of 8 keeps its partial last byte.
        int actualBytesPerRow = (bitmap.Width + 7) / 8;
        if (bitmapData.Stride * 8 <= bitmap.Width)
        {
            return bits;
        }

        for (var row = 0; row < bitmap.Height; row++)
        {
            if (bitmap.Width % 8 != 0)
                bits[row * bitmapData.Stride + actualBytesPerRow - 1] |= (byte)(0xFF >> (bitmap.Width % 8));
            for (var col = actualBytesPerRow; col < bitmapData.Stride; col++)
            {
                bits[row * bitmapData.Stride + col] = 0xFF;
            }
        }

        return bits;
    }

    /// <summary>
    /// The 1bpp layout GDI+ gives: rows of stride bytes, the leftmost pixel in the high bit, a set
    /// bit for white (palette entry 1) and a clear bit for black; a pixel of brightness below half
    /// is black.
    /// </summary>
    private static void ToBitsFromArgb(Bitmap bitmap, Rectangle rectangle, byte[] bits, int stride)
    {
        var argbData = bitmap.LockBits(rectangle, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
        var row = new int[bitmap.Width];
        for (var y = 0; y < bitmap.Height; y++)
        {
            Marshal.Copy(argbData.Scan0 + y * argbData.Stride, row, 0, row.Length);
            for (var x = 0; x < row.Length; x++)
            {
                var pixel = Color.FromArgb(row[x]);
                if (pixel.R + pixel.G + pixel.B >= 3 * 128)
                {
                    bits[y * stride + x / 8] |= (byte)(0x80 >> (x % 8));
                }
            }
        }

        bitmap.UnlockBits(argbData);
    }
}
