using System;
using System.Drawing;
using System.Drawing.Printing;

/// <summary>
/// The page handler sums GetPrintHeight results to get the next Draw offset and compares that sum
/// with the page height.
/// </summary>
internal abstract class PrintElement : IDisposable
{
    public abstract void Draw(PrintPageEventArgs e, float totalPrintedSoFar);
    public abstract float GetPrintHeight(Graphics graphics);

    public virtual void Dispose() { }
}

internal class ImagePrintElement : PrintElement
{
    private readonly Bitmap content;
    private const float MillimetersPerInch = 25.4f;

    public ImagePrintElement(Bitmap content)
    {
        this.content = content;
    }

    public override void Draw(PrintPageEventArgs e, float totalPrintedSoFar)
    {
        // Off Windows libgdiplus draws text in points but images in the page's pixels (DpiY per inch).
        e.Graphics!.DrawImage(content, new PointF(0, OperatingSystem.IsWindows() ? totalPrintedSoFar : totalPrintedSoFar * e.Graphics.DpiY / WindowsPrinter.PointsPerInch));
    }

    public override float GetPrintHeight(Graphics graphics)
    {
        // The page is drawn in pixels, and DrawImage keeps the bitmap's physical height: 406 px at
        // 203 dpi is 2 inches, so 406 px on a 203 dpi page and 600 px on a 300 dpi page. Off Windows
        // the heights are summed in the points the text is drawn in, 144 for those 2 inches.
        return content.Height / (float)content.VerticalResolution * (OperatingSystem.IsWindows() ? graphics.DpiY : WindowsPrinter.PointsPerInch);
    }

    /// <summary>
    /// The element owns the bitmap, and disposing it releases the bitmap.
    /// </summary>
    public override void Dispose()
    {
        content.Dispose();
    }
}

internal class TextPrintElement : PrintElement
{
    private readonly string content;
    private readonly MeasuredFont font;

    public TextPrintElement(string content, MeasuredFont font)
    {
        this.content = content;
        this.font = font;
    }

    public override void Draw(PrintPageEventArgs e, float totalPrintedSoFar)
    {
        // Drawn at x = 0 with no wrapping width.
        e.Graphics!.DrawString(content, font.Font, Brushes.Black, new PointF(0, totalPrintedSoFar));
    }

    public override float GetPrintHeight(Graphics graphics)
    {
        // Required in order to measure pixels, not points, those are different units.
        var prevUnit = graphics.PageUnit;
        graphics.PageUnit = GraphicsUnit.Pixel;
        var measured = graphics.MeasureString(content, font.Font);
        // Restores the caller's unit so measuring leaves the page graphics unchanged.
        graphics.PageUnit = prevUnit;

        return measured.Height;
    }
}
