using System.Drawing;

/// <summary>
/// Packs a bitmap into the 1-bit rows the scale takes: each row is (Width + 7) / 8 bytes, the
/// leftmost pixel in the high bit, and a set bit is a dark (printed) dot.
/// </summary>
internal static class BitmapConverter
{
    public static byte[] ToMonochromeBytes(Bitmap bitmap)
    {
        var rowBytes = (bitmap.Width + 7) / 8;
        var data = new byte[rowBytes * bitmap.Height];
        for (var y = 0; y < bitmap.Height; y++)
        {
            for (var x = 0; x < bitmap.Width; x++)
            {
                if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f)
                {
                    data[y * rowBytes + x / 8] |= (byte)(0x80 >> (x % 8));
                }
            }
        }

        return data;
    }
}
