/*
 * Exercises /api/printers of the running program over HTTP: saving, updating, defaulting and
 * deleting printers, ESC/POS print and drawer jobs read back from the spool, and Windows printing
 * to a PDF queue read back with pdftotext and a barcode reader. The tests share one TrayProgram
 * through the collection, so each creates its own printers by name and deletes them again.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json.Nodes;
using Raltefen.Connector.Tests.DeviceJobs;
using ZXing;

namespace Raltefen.Connector.Tests.Printers;

/// <summary>
/// /api/printers of the started program. ESC/POS printers write through the winspool stand-in
/// (each job a file in the program's spool folder); Windows printers print through
/// libgdiplus to the CUPS queue "PDF" that .ci/run adds, whose cups-pdf writes root's jobs to ~/PDF.
/// </summary>
[Collection(nameof(TrayProgram))]
public class PrinterJobsTests(TrayProgram program)
{
    private readonly HttpClient _http = program.Http;

    /// <summary>
    /// Builds the ESC/POS printer settings body. printerType 1 goes with usbEscPosPrinter here, as
    /// printerType 0 goes with windowsPrinter in the last test.
    /// </summary>
    private static object EscPos(string name, int symbolsPerLine) => new
    {
        name, printerType = 1, qrSize = 1,
        usbEscPosPrinter = new { symbolsPerLine, codePage = 17, encoding = 866, lineFeedBeforeCut = 3, qrCommandSupported = true }
    };

    [Fact]
    public async Task Installed_lists_the_cups_queue_and_saved_printers_are_read_updated_made_default_and_deleted()
    {
        var installed = await _http.GetFromJsonAsync<string[]>("/api/printers/installed");
        var post = await _http.PostAsJsonAsync("/api/printers", EscPos("First", 32));
        // The response body is the failure message, so a refused save shows the server's text.
        Assert.True(post.StatusCode == HttpStatusCode.NoContent, await post.Content.ReadAsStringAsync());
        await _http.PostAsJsonAsync("/api/printers", EscPos("Second", 32));
        // Read before the default is changed, so it still shows the first saved printer as the
        // default.
        var all = (await _http.GetFromJsonAsync<JsonArray>("/api/printers"))!;
        Guid Id(string name) => all.Single(p => (string)p!["name"]! == name)!["id"]!.GetValue<Guid>();
        var (first, second) = (Id("First"), Id("Second"));
        Assert.Equal(HttpStatusCode.NoContent, (await _http.PutAsJsonAsync($"/api/printers/{second}", EscPos("Second", 48))).StatusCode);
        Assert.Equal(HttpStatusCode.NoContent, (await _http.PutAsync($"/api/printers/{second}/default", null)).StatusCode);
        // Read after the second printer was updated to 48 symbols and made default, so "one" no
        // longer has isDefault.
        var (one, two) = (await _http.GetFromJsonAsync<JsonObject>($"/api/printers/{first}"), await _http.GetFromJsonAsync<JsonObject>($"/api/printers/{second}"));
        // The default endpoint answers the printer and its symbolsPerLine, here 48 from the PUT.
        var standard = await _http.GetFromJsonAsync<JsonObject>("/api/printers/default");
        Assert.Equal(HttpStatusCode.NoContent, (await _http.DeleteAsync($"/api/printers/{first}")).StatusCode);
        await _http.DeleteAsync($"/api/printers/{second}");

        Assert.Contains("PDF", installed!);
        // The first printer saved became the default; setting the second takes it over.
        Assert.Equal((true, false), ((bool)all.Single(p => (string)p!["name"]! == "First")!["isDefault"]!, (bool)one!["isDefault"]!));
        Assert.Equal((48, true), ((int)two!["usbEscPosPrinter"]!["symbolsPerLine"]!, (bool)two["isDefault"]!));
        Assert.Equal(("Second", 48), ((string)standard!["printer"]!["name"]!, (int)standard["symbolsPerLine"]!));
        // Both deletes together leave the list empty.
        Assert.Empty((await _http.GetFromJsonAsync<JsonArray>("/api/printers"))!);
    }

    [Fact]
    public async Task The_default_escpos_printer_prints_text_image_qr_and_cut_and_pulses_the_cash_drawer()
    {
        // A fresh name keeps this test's spool content apart from other printers' jobs.
        var name = $"Receipt-{Guid.NewGuid():N}";
        // A 16×2 bitmap cleared to black packs 16 pixels into 2 bytes per row over 2 rows, so its
        // raster body is four 0xFF bytes after the header.
        using var image = new Bitmap(16, 2);
        using (var graphics = Graphics.FromImage(image))
            graphics.Clear(Color.Black);
        using var png = new MemoryStream();
        image.Save(png, ImageFormat.Png);

        await _http.PostAsJsonAsync("/api/printers", EscPos(name, 32));
        var id = (await _http.GetFromJsonAsync<JsonArray>("/api/printers"))!.Single(p => (string)p!["name"]! == name)!["id"]!.GetValue<Guid>();
        await _http.PutAsync($"/api/printers/{id}/default", null);
        // The lines are sent out of order (3, 1, 2). The assertion below expects text, then image,
        // then QR, so printing follows the order field and not the array position.
        var printed = await _http.PostAsJsonAsync("/api/printers/print", new
        {
            lines = new object[]
            {
                new { order = 3, type = 3, style = 0, value = "https://check.example/42" },
                new { order = 1, type = 0, style = 0, value = "Итого" },
                new { order = 2, type = 2, style = 0, value = Convert.ToBase64String(png.ToArray()) }
            }
        });
        var drawer = await _http.PostAsync("/api/printers/cashdrawer", null);
        await _http.DeleteAsync($"/api/printers/{id}");

        Assert.Equal((HttpStatusCode.NoContent, HttpStatusCode.NoContent), (printed.StatusCode, drawer.StatusCode));
        byte[] pulses = [0x1B, 0x70, 0, 60, 120, 0x1B, 0x70, 1, 60, 120];
        // Picks the spool content for this printer that ends with the two drawer pulses, so both
        // the print job and the drawer call are in the bytes searched.
        var bytes = program.SpoolBytes(name, b => b.AsSpan().EndsWith(pulses));
        int At(byte[] part) => bytes.AsSpan().IndexOf(part);
        byte[] text = [0x88, 0xE2, 0xAE, 0xA3, 0xAE, 0x0A], raster = [0x1D, 0x76, 0x30, 0, 2, 0, 2, 0, 0xFF, 0xFF, 0xFF, 0xFF];
        // 27 is the 24 ASCII bytes of the URL plus 3. The cut's last byte, 3, matches
        // lineFeedBeforeCut in the settings.
        byte[] qr = [0x1D, 0x28, 0x6B, 27, 0, 49, 80, 48, .. Encoding.ASCII.GetBytes("https://check.example/42")], cut = [0x1D, 0x56, 0x41, 3];
        // On failure the whole spool content is shown in hex.
        Assert.True(0 < At(text) && At(text) < At(raster) && At(raster) < At(qr) && At(qr) < At(cut), Convert.ToHexString(bytes));
        Assert.True(bytes.AsSpan().EndsWith([.. cut, .. pulses]));
    }

    [Fact]
    public async Task A_windows_printer_tried_with_unsaved_settings_gives_a_pdf_with_a_long_receipt_whole_and_its_qr_and_an_unknown_one_is_unavailable()
    {
        // A header, 40 lines of 42 symbols with the amount in the right column, then the QR.
        string[] receipt = ["Receipt 42", .. Enumerable.Range(1, 40).Select(i => $"Item {i:00}".PadRight(34) + $"{i * 100}.00".PadLeft(8))];
        // The settings travel with the request and the printer is never saved; qrSize 2 and 42
        // symbols per line are used only for this print.
        object TryPrint(string printer) => new
        {
            lines = receipt.Select((line, i) => (object)new { order = i + 1, type = 0, style = 0, value = line })
                .Append(new { order = 99, type = 3, style = 0, value = "https://check.example/42" }).ToArray(),
            settings = new { name = printer, printerType = 0, qrSize = 2, windowsPrinter = new { symbolsPerLine = 42 } }
        };
        // Assigned inside the lambda passed to Pdfs, so the response is still at hand after the
        // PDF has been captured.
        HttpResponseMessage printed = null!;

        // Assert.Single requires that the try-print yields exactly one PDF.
        var pdf = Assert.Single(await TrayProgram.Pdfs(async () => printed = await _http.PostAsJsonAsync("/api/printers/try-print", TryPrint("PDF")), 1));
        var refused = await _http.PostAsJsonAsync("/api/printers/try-print", TryPrint("No such printer"));

        Assert.True(printed.StatusCode == HttpStatusCode.NoContent, await printed.Content.ReadAsStringAsync());
        // Every line whole and in order, down to "Item 40  4000.00"; the QR after them is on the second page.
        string Words(string text) => string.Join(' ', text.Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries));
        // pdftotext -layout spaces columns by position, so both sides are reduced to single-spaced
        // words before comparing. Any line cut short or moved would change the sequence.
        Assert.Equal(Words(string.Join(' ', receipt)), Words(TrayProgram.Run("pdftotext", "-layout", pdf, "-")));
        // Page 2 is searched because the 41 text lines fill the first page.
        Assert.Equal("https://check.example/42", TrayProgram.Barcode(pdf, 2, BarcodeFormat.QR_CODE));
        Assert.Equal("Принтер 'No such printer' недоступен. Убедитесь, что он подключен и включен", (string)(await refused.Content.ReadFromJsonAsync<JsonObject>())!["text"]!);
    }
}
