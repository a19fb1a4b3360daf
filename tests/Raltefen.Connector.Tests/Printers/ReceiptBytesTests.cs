/*
 * Checks EscPos output at byte level without a printer: text encoded in the given code page, with
 * embedded newlines turned into carriage returns; a left margin; and a ZXing QR bitmap that is
 * first proved readable and then converted into a raster image command.
 */
using System.Drawing;
using System.Text;
using ZXing;
using ZXing.Common;

namespace Raltefen.Connector.Tests.Printers;

public class ReceiptBytesTests
{
    [Fact]
    public void EscPos_encodes_text_in_the_printer_code_page_and_sends_line_feeds_as_carriage_returns()
    {
        // Code page 866 is only available on .NET after this provider is registered.
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        var escPos = new EscPos(Encoding.GetEncoding(866));

        Assert.Equal(new byte[] { 0x88, 0xE2, 0xAE, 0xA3, 0xAE, 0x0D, 0x31, 0x0A }, escPos.PrintLine("Итого\n1"));
        // 300 is sent as a low byte then a high byte: 0x2C (44) + 0x01 × 256 = 300.
        Assert.Equal(new byte[] { 0x1D, 0x4C, 0x2C, 0x01 }, escPos.SetLeftMargin(300));
    }

    [Fact]
    public void Qr_code_renders_as_a_readable_bitmap_and_goes_to_the_printer_as_a_raster_image()
    {
        const string content = "https://check.example/receipt?id=42&sum=1235";
        var writer = new BarcodeWriterGeneric
        {
            Format = BarcodeFormat.QR_CODE,
            Options = new EncodingOptions { Height = 160, Width = 160, Margin = 0 }
        };
        using var bitmap = writer.WriteAsBitmap(content);

        // The generic ZXing reader takes raw luminance data, so the bitmap is copied into RGB24
        // bytes, three per pixel in row order.
        var rgb = new byte[bitmap.Width * bitmap.Height * 3];
        for (var y = 0; y < bitmap.Height; y++)
            for (var x = 0; x < bitmap.Width; x++)
            {
                var pixel = bitmap.GetPixel(x, y);
                var i = (y * bitmap.Width + x) * 3;
                (rgb[i], rgb[i + 1], rgb[i + 2]) = (pixel.R, pixel.G, pixel.B);
            }
        var decoded = new BarcodeReaderGeneric().Decode(new RGBLuminanceSource(rgb, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.RGB24));
        Assert.Equal(content, decoded?.Text);

        using var bmp = new MemoryStream();
        bitmap.Save(bmp, System.Drawing.Imaging.ImageFormat.Bmp);
        var raster = new EscPos(Encoding.ASCII).PrintImage(bmp.ToArray(), true, true, -1, 1);
        // 160 pixels pack into 160 / 8 = 20 bytes per row, over 160 rows. The header carries those
        // two values, and the body follows the 8 header bytes.
        Assert.Equal(new byte[] { 0x1D, 0x76, 0x30, 0x00, 20, 0, 160, 0 }, raster[..8]);
        Assert.Equal(8 + 20 * 160, raster.Length);
    }
}
