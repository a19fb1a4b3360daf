/*
 * Posts three try-print requests to the started program in turn: to an ESC/POS printer, to a
 * Windows printer that does not exist, and to the first printer again. It checks that the missing
 * printer's request fails and that the first printer still prints afterwards, with "First" and
 * then "Again" in its spooled bytes.
 */
using System.Net;
using System.Net.Http.Json;

namespace Raltefen.Connector.Tests.DeviceJobs;

/// <summary>
/// The started program's receipt printer host, which keeps its device between /api/printers requests.
/// </summary>
[Collection(nameof(TrayProgram))]
public class DeviceHostJobsTests(TrayProgram program)
{
    [Fact]
    public async Task A_printer_tried_again_after_an_unavailable_one_prints_again()
    {
        // The Guid suffix gives each run a printer name of its own, so spooled bytes from another
        // run cannot match.
        var name = $"Tried-{Guid.NewGuid():N}";
        var escPos = new { name, printerType = 1, qrSize = 1, usbEscPosPrinter = new { symbolsPerLine = 32, codePage = 17, encoding = 866, lineFeedBeforeCut = 3 } };
        var unavailable = new { name = "No such printer", printerType = 0, qrSize = 1, windowsPrinter = new { symbolsPerLine = 42 } };
        Task<HttpResponseMessage> TryPrint(string text, object settings) =>
            program.Http.PostAsJsonAsync("/api/printers/try-print", new { lines = new[] { new { order = 1, type = 0, style = 0, value = text } }, settings });

        var first = await TryPrint("First", escPos);
        var refused = await TryPrint("Lost", unavailable);
        var again = await TryPrint("Again", escPos);

        Assert.Equal((HttpStatusCode.NoContent, false, HttpStatusCode.NoContent), (first.StatusCode, refused.IsSuccessStatusCode, again.StatusCode));
        var bytes = program.SpoolBytes(name, b => b.AsSpan().IndexOf("Again"u8) >= 0);
        // If the order check fails, the hex dump of the spooled bytes is its message.
        Assert.True(bytes.AsSpan().IndexOf("First"u8) < bytes.AsSpan().IndexOf("Again"u8), Convert.ToHexString(bytes));
    }
}
