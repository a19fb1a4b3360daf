using System.Drawing;
using System.Text;

using Raltefen.Connector.LabelPrinters;
using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.LabelPrinters.Layout;
using Raltefen.Connector.LabelPrinters.Protocols;
using Raltefen.Connector.LabelPrinters.Rendering;

using ZXing;
using ZXing.Common;

namespace Raltefen.Connector.Tests.LabelPrinters;

public class LabelOutputTests
{
    private static readonly LabelLayout[] TwoLabels =
    [
        LabelLayoutEngine.Layout(LabelFixtures.TextAndEan13("Milk 3.2%"), LabelFixtures.Canvas),
        LabelLayoutEngine.Layout(LabelFixtures.TextAndEan13("Bread"), LabelFixtures.Canvas)
    ];

    [Fact]
    public void Tspl_job_sets_up_once_and_sends_each_label_as_bitmaps_then_print()
    {
        var commands = Print(stream => new TsplProtocolWriter(stream, LabelFixtures.Paper, 2), "BITMAP ");

        Assert.Equal("INITIALPRINTER", commands[0]);
        Assert.Contains("CODEPAGE 866", commands);
        var label = new[] { "SIZE 58 mm,40 mm", "GAP 2 mm,2 mm", "CLS", "BITMAP", "BITMAP", "PRINT 1,2" };
        Assert.Equal(label.Concat(label), commands.SkipWhile(c => !c.StartsWith("SIZE")));
    }

    [Fact]
    public void Ezpl_job_repeats_the_setup_for_each_label_and_ends_it_with_E()
    {
        var commands = Print(stream => new EzplProtocolWriter(stream, LabelFixtures.Paper, 1), "Q");

        var label = new[] { "^O0", "^D0", "^C1", "^P1", "^Q40,2", "^W58", "^L", "Q", "Q", "E" };
        Assert.Equal(label.Concat(label), commands);
    }

    [Fact]
    public void Gdi_rendering_draws_the_text_in_its_cell_and_an_ean13_that_reads_back()
    {
        using var rasterizer = new ElementRasterizer(LabelFixtures.Dpi);
        var elements = TwoLabels[0].Elements;

        using var text = rasterizer.Rasterize(elements.OfType<TextElement>().Single());
        Assert.Equal((463, 127), (text.Width, text.Height));
        Assert.True(CountBlack(text) > 100);

        using var barcode = rasterizer.Rasterize(elements.OfType<BarcodeElement>().Single());
        var reader = new BarcodeReaderGeneric { Options = new DecodingOptions { PossibleFormats = [BarcodeFormat.EAN_13] } };
        var decoded = reader.Decode(new RGBLuminanceSource(ToRgb(barcode), barcode.Width, barcode.Height, RGBLuminanceSource.BitmapFormat.RGB24));
        Assert.Equal(LabelFixtures.Ean13, decoded?.Text);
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

    [Fact]
    public async Task An_unknown_printer_is_refused_before_anything_is_opened()
    {
        var job = new LabelPrintJob("No such printer", LabelFixtures.Paper, LabelOutput.Tspl, 1, [LabelFixtures.TextAndEan13("Milk")]);

        var result = await new LabelPrintService().Print(job, CancellationToken.None);

        Assert.Equal("Принтер 'No such printer' не найден или был удален из системы", result.Error);
    }

    /// <summary>
    /// Renders the two labels through the writer and splits the stream into its commands. An image
    /// command's header is followed by bytes-per-row × height raw bytes and a newline: they are
    /// checked and skipped, and the command is listed by its name alone.
    /// </summary>
    private static List<string> Print(Func<Stream, ILabelProtocolWriter> createWriter, string imageCommand)
    {
        var stream = new MemoryStream();
        using (var target = new CommandStreamRenderTarget(createWriter(stream), new ElementRasterizer(LabelFixtures.Dpi)))
        {
            Assert.True(target.Print(TwoLabels, CancellationToken.None).IsSuccess);
        }

        var bytes = stream.ToArray();
        var newline = Environment.NewLine;
        var commands = new List<string>();
        var position = 0;
        while (position < bytes.Length)
        {
            var start = position + imageCommand.Length;
            if (Encoding.ASCII.GetString(bytes, position, imageCommand.Length) == imageCommand && char.IsAsciiDigit((char)bytes[start]))
            {
                // TSPL: "BITMAP x,y,rowBytes,height,mode," then the bits; EZPL: "Qx,y,rowBytes,height", a newline, the bits.
                var dataStart = imageCommand == "BITMAP "
                    ? Enumerable.Range(0, 5).Aggregate(start, (at, _) => Array.IndexOf(bytes, (byte)',', at) + 1)
                    : IndexOf(bytes, newline, start) + newline.Length;
                var header = Encoding.ASCII.GetString(bytes, start, dataStart - start).Split(',');
                var dataEnd = dataStart + int.Parse(header[2]) * int.Parse(header[3].Trim());
                Assert.Equal(newline, Encoding.ASCII.GetString(bytes, dataEnd, newline.Length));
                commands.Add(imageCommand.Trim());
                position = dataEnd + newline.Length;
                continue;
            }

            var end = IndexOf(bytes, newline, position);
            commands.Add(Encoding.ASCII.GetString(bytes, position, end - position));
            position = end + newline.Length;
        }

        return commands;
    }

    private static int IndexOf(byte[] bytes, string value, int start)
    {
        var pattern = Encoding.ASCII.GetBytes(value);
        return bytes.AsSpan(start).IndexOf(pattern) + start;
    }

    private static int CountBlack(Bitmap bitmap)
    {
        var count = 0;
        for (var y = 0; y < bitmap.Height; y++)
        for (var x = 0; x < bitmap.Width; x++)
            if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) count++;
        return count;
    }

    private static byte[] ToRgb(Bitmap bitmap)
    {
        var rgb = new byte[bitmap.Width * bitmap.Height * 3];
        for (var y = 0; y < bitmap.Height; y++)
        for (var x = 0; x < bitmap.Width; x++)
        {
            var pixel = bitmap.GetPixel(x, y);
            var i = (y * bitmap.Width + x) * 3;
            (rgb[i], rgb[i + 1], rgb[i + 2]) = (pixel.R, pixel.G, pixel.B);
        }

        return rgb;
    }
}
