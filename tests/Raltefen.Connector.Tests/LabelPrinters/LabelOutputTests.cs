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

        // Two bytes per row, the second holding the two white pixels past the first eight, padded
        // to a 4-byte stride.
        Assert.Equal(new byte[] { 0x1F, 0xFF, 0xFF, 0xFF, 0x1F, 0xFF, 0xFF, 0xFF }, MonochromeBitmap.ToBits(bitmap));
    }

    [Fact]
    public void Image_bits_keep_the_pixels_of_a_partial_last_byte_and_whiten_the_bits_past_the_width()
    {
        using var bitmap = new Bitmap(10, 1);
        using (var graphics = Graphics.FromImage(bitmap))
        {
            graphics.Clear(Color.White);
            graphics.FillRectangle(Brushes.Black, 0, 0, 3, 1);
            graphics.FillRectangle(Brushes.Black, 9, 0, 1, 1);
        }

        // Pixel 8 white and pixel 9 black in the high bits of the second byte; its other six bits
        // lie past the width and are white.
        Assert.Equal(new byte[] { 0x1F, 0xBF, 0xFF, 0xFF }, MonochromeBitmap.ToBits(bitmap));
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
