using System.Drawing;

namespace Raltefen.Connector.LabelPrinters.Layout;

/// <summary>
/// Measures text in pixels at the printer resolution, on a 1x1 scratch bitmap.
/// </summary>
internal sealed class TextMeasurer : IDisposable
{
    private readonly Bitmap _bitmap;
    private readonly Graphics _graphics;

    public TextMeasurer(int dpi)
    {
        _bitmap = new Bitmap(1, 1);
        _bitmap.SetResolution(dpi, dpi);
        _graphics = Graphics.FromImage(_bitmap);
        _graphics.PageUnit = GraphicsUnit.Pixel;
    }

    public SizeF Measure(string text, Font font) => _graphics.MeasureString(text, font);

    public void Dispose()
    {
        _graphics.Dispose();
        _bitmap.Dispose();
    }
}
