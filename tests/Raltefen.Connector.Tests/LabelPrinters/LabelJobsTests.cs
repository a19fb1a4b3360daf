/*
 * Prints two price labels through the running program's HTTP API and inspects what reaches the
 * queue. Protocols 1 and 2 produce a raw job file in the spool folder. Protocol 0 produces a PDF.
 * Commands parses a raw job into command lines, stepping over each image's binary payload by its
 * length from the header. This way command sequences can be compared without the bitmap bytes.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text;
using Raltefen.Connector.Tests.DeviceJobs;
using ZXing;

namespace Raltefen.Connector.Tests.LabelPrinters;

/// <summary>
/// /api/label-printers of the started program: two price labels (a text row over a framed EAN-13
/// row) on the CUPS queue "PDF", as raw TSPL or EZPL through the winspool stand-in's job file, or as
/// GDI pages through CUPS.
/// </summary>
[Collection(nameof(TrayProgram))]
public class LabelJobsTests(TrayProgram program)
{
    private readonly HttpClient _http = program.Http;

    /// <summary>
    /// Builds the same shape as LabelFixtures.TextAndEan13 in the API's JSON form: a 40% text row
    /// over a 60% barcode row, with a borders value on the barcode cell.
    /// </summary>
    private static object Label(string text) => new
    {
        rows = new object[]
        {
            new { heightInPercent = 40, cells = new object[] { new { type = 0, widthInPercent = 100, value = text, fontSize = 10 } } },
            new { heightInPercent = 60, cells = new object[] { new { type = 1, widthInPercent = 100, value = LabelFixtures.Ean13, borders = 15 } } }
        }
    };

    private Task<HttpResponseMessage> Print(string printer, int protocol) => _http.PostAsJsonAsync("/api/label-printers/print", new
    {
        printerName = printer, paper = new { widthInMm = 58, heightInMm = 40, gapInMm = 2 },
        labels = new[] { Label("Milk 3.2%"), Label("Bread") }, copies = 1, protocol
    });

    [Theory]
    [InlineData(1, "BITMAP ", new[] { "SIZE 58 mm,40 mm", "GAP 2 mm,0", "CLS", "BITMAP", "BITMAP", "BITMAP", "PRINT 1,1" })]
    [InlineData(2, "Q", new[] { "^O0", "^D0", "^C1", "^P1", "^Q40,2", "^W58", "^L", "Q", "Q", "Q", "E" })]
    public async Task Raw_output_sends_each_label_as_its_setup_the_border_text_and_barcode_bitmaps_and_print(int protocol, string imageCommand, string[] label)
    {
        var printed = await Print("PDF", protocol);

        Assert.True(printed.StatusCode == HttpStatusCode.NoContent, await printed.Content.ReadAsStringAsync());
        // Picks the one .prn file in the PDF spool folder that contains this protocol's first
        // setup line, so files from the other protocol's run are ignored.
        var commands = Commands(Assert.Single(Directory.GetFiles(Path.Combine(program.Spool, "PDF"), "*.prn"), f => File.ReadAllText(f).Contains(label[0])), imageCommand);
        // Anything before the first setup line is dropped. Two labels mean the per-label sequence
        // must appear exactly twice, back to back.
        Assert.Equal(label.Concat(label), commands.SkipWhile(c => c != label[0]));
    }

    [Fact]
    public async Task Gdi_output_prints_a_pdf_page_per_label_and_an_unknown_printer_is_refused()
    {
        var installed = await _http.GetFromJsonAsync<string[]>("/api/label-printers/installed");
        HttpResponseMessage printed = null!;

        // The print call runs inside Pdfs, which hands back the PDFs it collects, one expected
        // here. printed is assigned from within that callback.
        var pdf = Assert.Single(await TrayProgram.Pdfs(async () => printed = await Print("PDF", 0), 1));
        var refused = await Print("No such printer", 1);

        Assert.Contains("PDF", installed!);
        Assert.True(printed.StatusCode == HttpStatusCode.NoContent, await printed.Content.ReadAsStringAsync());
        // pdfinfo pads its Pages field with spaces. Two labels must come out as two pages.
        Assert.Contains("Pages:           2", TrayProgram.Run("pdfinfo", pdf));
        // The barcode decoded from the PDF must be the fixture's EAN-13.
        Assert.Equal(LabelFixtures.Ean13, TrayProgram.Barcode(pdf, 2, BarcodeFormat.EAN_13));
        // An unknown printer name yields 400 with a message naming that printer.
        Assert.Equal((HttpStatusCode.BadRequest, "Принтер 'No such printer' не найден или был удален из системы"), (refused.StatusCode, await refused.Content.ReadAsStringAsync()));
    }

    /// <summary>
    /// Splits a job file into its commands. An image command's header is followed by
    /// bytes-per-row × height raw bytes and a newline: they are checked and skipped, and the
    /// command is listed by its name alone.
    /// </summary>
    private static List<string> Commands(string file, string imageCommand)
    {
        var bytes = File.ReadAllBytes(file);
        var newline = Environment.NewLine;
        var commands = new List<string>();
        var position = 0;
        while (position < bytes.Length)
        {
            // start points just past the command name, at the first header digit. Requiring a
            // digit there keeps other lines that begin with the same characters from being taken
            // for images.
            var start = position + imageCommand.Length;
            if (Encoding.ASCII.GetString(bytes, position, imageCommand.Length) == imageCommand && char.IsAsciiDigit((char)bytes[start]))
            {
                // TSPL: "BITMAP x,y,rowBytes,height,mode," then the bits; EZPL: "Qx,y,rowBytes,height", a newline, the bits.
                var dataStart = imageCommand == "BITMAP "
                    ? Enumerable.Range(0, 5).Aggregate(start, (at, _) => Array.IndexOf(bytes, (byte)',', at) + 1)
                    : IndexOf(bytes, newline, start) + newline.Length;
                // For TSPL the split leaves an empty last field, and for EZPL the height field
                // still holds the newline, hence the Trim below.
                var header = Encoding.ASCII.GetString(bytes, start, dataStart - start).Split(',');
                // The payload length is row bytes × height, fields 2 and 3. For example, a header
                // 0,0,58,127 means 58 × 127 = 7366 bytes.
                var dataEnd = dataStart + int.Parse(header[2]) * int.Parse(header[3].Trim());
                // Exactly one newline must follow the payload. Any other byte there means the
                // header's length and the data disagree.
                Assert.Equal(newline, Encoding.ASCII.GetString(bytes, dataEnd, newline.Length));
                commands.Add(imageCommand.Trim());
                position = dataEnd + newline.Length;
                continue;
            }

            // Plain commands end at the next Environment.NewLine, so the job is split on the
            // platform's line ending.
            var end = IndexOf(bytes, newline, position);
            commands.Add(Encoding.ASCII.GetString(bytes, position, end - position));
            position = end + newline.Length;
        }

        return commands;
    }

    /// <summary>
    /// Searches from start and shifts the span-relative index back into the whole array. A miss
    /// gives start − 1, not −1.
    /// </summary>
    private static int IndexOf(byte[] bytes, string value, int start) => bytes.AsSpan(start).IndexOf(Encoding.ASCII.GetBytes(value)) + start;
}
