using System.Drawing;

using Raltefen.Connector.LabelPrinters.Layout;
using Raltefen.Connector.LabelPrinters.Protocols;
using Raltefen.Connector.LabelPrinters.Rendering;

namespace Raltefen.Connector.Tests.LabelPrinters;

public class LabelOutputTests
{
    [Fact]
    public void Gdi_rendering_draws_the_text_in_its_cell()
    {
        using var rasterizer = new ElementRasterizer(LabelFixtures.Dpi);
        var layout = LabelLayoutEngine.Layout(LabelFixtures.TextAndEan13("Milk 3.2%"), LabelFixtures.Canvas);

        using var text = rasterizer.Rasterize(layout.Elements.OfType<TextElement>().Single());
        Assert.Equal((463, 127), (text.Width, text.Height));
        Assert.True(CountBlack(text) > 100);
    }

    [Fact]
    public void Image_bits_are_clear_for_black_and_the_row_padding_is_white()
    {
        using var bitmap = new Bitmap(10, 2);
        using (var graphics = Graphics.FromImage(bitmap))
        {
            graphics.Clear(Color.White);
            graphics.FillRectangle(Brushes.Black, 0, 0, 3, 2);
        }

        // One whole byte per row (10 / 8), padded to a 4-byte stride; the two pixels of the
        // partial byte go to padding.
        Assert.Equal(new byte[] { 0x1F, 0xFF, 0xFF, 0xFF, 0x1F, 0xFF, 0xFF, 0xFF }, MonochromeBitmap.ToBits(bitmap));
    }

    private static int CountBlack(Bitmap bitmap)
    {
        var count = 0;
        for (var y = 0; y < bitmap.Height; y++)
        for (var x = 0; x < bitmap.Width; x++)
            if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) count++;
        return count;
    }
}
