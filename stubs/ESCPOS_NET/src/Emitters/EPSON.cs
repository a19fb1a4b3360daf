// Stand-in for ESCPOS_NET's EPSON emitter (package not served here): each method returns the
// ESC/POS command bytes for one printer action; nothing is sent from here. Text goes through the
// virtual Print(string), so a subclass decides how text is encoded.
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text;
using static ESCPOS_NET.Emitters.BaseCommandValues.Cmd;

namespace ESCPOS_NET.Emitters;

public class EPSON
{
    /// <summary>
    /// Text bytes; the base emitter sends plain ASCII (other characters become '?').
    /// </summary>
    public virtual byte[] Print(string data) => Encoding.ASCII.GetBytes(data);

    /// <summary>
    /// The text followed by LF (print and feed one line).
    /// </summary>
    public virtual byte[] PrintLine(string line) => [.. Print(line ?? string.Empty), LF];

    /// <summary>ESC @: clears the buffer and restores the power-on settings.</summary>
    public virtual byte[] Initialize() => [ESC, (byte)'@'];

    /// <summary>ESC t n: selects the character code table.</summary>
    public virtual byte[] CodePage(CodePage codePage) => [ESC, (byte)'t', (byte)codePage];

    /// <summary>ESC a n: justification.</summary>
    public virtual byte[] LeftAlign() => [ESC, (byte)'a', 0];
    public virtual byte[] CenterAlign() => [ESC, (byte)'a', 1];
    public virtual byte[] RightAlign() => [ESC, (byte)'a', 2];

    /// <summary>ESC 2: default line spacing.</summary>
    public virtual byte[] ResetLineSpacing() => [ESC, (byte)'2'];

    /// <summary>ESC 3 n: line spacing of n dots.</summary>
    public virtual byte[] SetLineSpacingInDots(int dots) => [ESC, (byte)'3', ToByte(dots)];

    /// <summary>ESC ! n: print mode (font B, bold, double height/width, underline bits).</summary>
    public virtual byte[] SetStyles(PrintStyle style) => [ESC, (byte)'!', (byte)style];

    /// <summary>GS a n: automatic status back; 0 turns it off.</summary>
    public virtual byte[] EnableAutomaticStatusBack(int statusFlags) => [GS, (byte)'a', ToByte(statusFlags)];

    /// <summary>ESC J n: feeds the paper n dots.</summary>
    public virtual byte[] FeedDots(int dots) => [ESC, (byte)'J', ToByte(dots)];

    /// <summary>GS V 65 n / GS V 66 n: feeds n dots, then cuts fully / partially.</summary>
    public virtual byte[] FullCutAfterFeed(int dots) => [GS, (byte)'V', 65, ToByte(dots)];
    public virtual byte[] PartialCutAfterFeed(int dots) => [GS, (byte)'V', 66, ToByte(dots)];

    /// <summary>
    /// ESC p m t1 t2: a pulse on drawer connector pin 2 (m = 0) or pin 5 (m = 1); the on and off
    /// times are given in milliseconds and sent in 2 ms units.
    /// </summary>
    public virtual byte[] CashDrawerOpenPin2(int pulseOnTimeMs = 120, int pulseOffTimeMs = 240)
        => [ESC, (byte)'p', 0, ToByte(pulseOnTimeMs / 2), ToByte(pulseOffTimeMs / 2)];
    public virtual byte[] CashDrawerOpenPin5(int pulseOnTimeMs = 120, int pulseOffTimeMs = 240)
        => [ESC, (byte)'p', 1, ToByte(pulseOnTimeMs / 2), ToByte(pulseOffTimeMs / 2)];

    /// <summary>
    /// GS ( k: selects the QR model, module size and error correction, stores the data (UTF-8) in
    /// the symbol area and prints it.
    /// </summary>
    public virtual byte[] PrintQRCode(string data, TwoDimensionCodeType type = TwoDimensionCodeType.QRCODE_MODEL2,
        Size2DCode size = Size2DCode.NORMAL, CorrectionLevel2DCode correction = CorrectionLevel2DCode.PERCENT_7)
    {
        var content = Encoding.UTF8.GetBytes(data);
        var storeLength = content.Length + 3;
        var bytes = new List<byte>();
        bytes.AddRange([GS, (byte)'(', (byte)'k', 4, 0, 49, 65, (byte)type, 0]);
        bytes.AddRange([GS, (byte)'(', (byte)'k', 3, 0, 49, 67, (byte)size]);
        bytes.AddRange([GS, (byte)'(', (byte)'k', 3, 0, 49, 69, (byte)correction]);
        bytes.AddRange([GS, (byte)'(', (byte)'k', (byte)(storeLength & 0xFF), (byte)(storeLength >> 8), 49, 80, 48]);
        bytes.AddRange(content);
        bytes.AddRange([GS, (byte)'(', (byte)'k', 3, 0, 49, 81, 48]);
        return bytes.ToArray();
    }

    /// <summary>
    /// Decodes the image (any format System.Drawing reads), scales it down to maxWidth dots when
    /// maxWidth is positive, turns it into one bit per dot (dark pixels print; transparent ones do
    /// not) and sends it as a raster image: GS v 0 when legacy, otherwise GS 8 L (store, in the
    /// given color 1..4) followed by GS ( L (print). Without hi-DPI each dot is doubled both ways.
    /// </summary>
    public virtual byte[] PrintImage(byte[] image, bool isHiDPI, bool isLegacy = false, int maxWidth = -1, int color = 1)
    {
        using var stream = new MemoryStream(image);
        using var decoded = new Bitmap(stream);
        using var bitmap = Scale(decoded, maxWidth);
        var (rows, bytesPerRow) = ToRasterBits(bitmap);
        var height = bitmap.Height;
        var scale = isHiDPI ? (byte)1 : (byte)2;

        var bytes = new List<byte>();
        if (isLegacy)
        {
            var mode = isHiDPI ? (byte)0 : (byte)3;
            bytes.AddRange([GS, (byte)'v', (byte)'0', mode,
                (byte)(bytesPerRow & 0xFF), (byte)(bytesPerRow >> 8), (byte)(height & 0xFF), (byte)(height >> 8)]);
            bytes.AddRange(rows);
            return bytes.ToArray();
        }

        var widthInDots = bitmap.Width;
        var length = 10 + rows.Length;
        bytes.AddRange([GS, (byte)'8', (byte)'L',
            (byte)(length & 0xFF), (byte)((length >> 8) & 0xFF), (byte)((length >> 16) & 0xFF), (byte)(length >> 24),
            48, 112, 48, scale, scale, (byte)(48 + Math.Clamp(color, 1, 4)),
            (byte)(widthInDots & 0xFF), (byte)(widthInDots >> 8), (byte)(height & 0xFF), (byte)(height >> 8)]);
        bytes.AddRange(rows);
        bytes.AddRange([GS, (byte)'(', (byte)'L', 2, 0, 48, 50]);
        return bytes.ToArray();
    }

    private static Bitmap Scale(Bitmap source, int maxWidth)
    {
        var width = maxWidth > 0 && source.Width > maxWidth ? maxWidth : source.Width;
        var height = width == source.Width ? source.Height : Math.Max(1, source.Height * width / source.Width);
        var target = new Bitmap(width, height, PixelFormat.Format32bppArgb);
        using var graphics = Graphics.FromImage(target);
        graphics.Clear(Color.Transparent);
        graphics.DrawImage(source, 0, 0, width, height);
        return target;
    }

    /// <summary>
    /// Rows top to bottom, each packed most significant bit first; a set bit is a printed dot.
    /// </summary>
    private static (byte[] Rows, int BytesPerRow) ToRasterBits(Bitmap bitmap)
    {
        var width = bitmap.Width;
        var height = bitmap.Height;
        var bytesPerRow = (width + 7) / 8;
        var rows = new byte[bytesPerRow * height];

        var data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
        try
        {
            var pixels = new byte[data.Stride * height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            for (var y = 0; y < height; y++)
            {
                for (var x = 0; x < width; x++)
                {
                    var i = y * data.Stride + x * 4; // B, G, R, A
                    var alpha = pixels[i + 3];
                    var luminance = 0.114 * pixels[i] + 0.587 * pixels[i + 1] + 0.299 * pixels[i + 2];
                    if (alpha >= 128 && luminance < 128)
                    {
                        rows[y * bytesPerRow + x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                }
            }
        }
        finally
        {
            bitmap.UnlockBits(data);
        }

        return (rows, bytesPerRow);
    }

    private static byte ToByte(int value) => (byte)Math.Clamp(value, 0, 255);
}
