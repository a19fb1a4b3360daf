using System;
using System.IO;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.ValueObjects;
using ESCPOS_NET.Emitters;
using Microsoft.Extensions.Logging;
using ZXing;
using ZXing.Common;

namespace Raltefen.Connector.Printers.Windows;

/// <summary>
/// Queues print elements and draws them only when KnifeCut runs. Drawing removes each element from
/// the queue, so each cut prints only what was queued since the previous one.
/// </summary>
public class WindowsPrinterDevice : IPrinterDevice, IDisposable
{
    private readonly QRSize qrSize;
    private const string DefaultFontFamily = "Consolas";
    private const float MillimetersPerInch = 25.4f;
    private readonly float paperWidth;
    private readonly ConcurrentQueue<PrintElement> drawable;
    private readonly PrinterResolution resolution;
    private readonly PrintDocument printingDocument;
    private readonly EPSON emitter;
    private readonly bool isFilePrinter;
    private readonly FontStyleCache fonts;
    private readonly int symbolsPerLine;
    private bool isPrinting;
    private readonly ILogger<WindowsPrinterDevice> logger;

    private float PaperWidth => paperWidth;

    /// <summary>
    /// Either settings.FontSize or settings.SymbolsPerLine must be set; with neither, the null
    /// SymbolsPerLine is dereferenced. InvalidPrinterException during measurement becomes
    /// PrinterUnavailableException.
    /// </summary>
    public WindowsPrinterDevice(string printerName, QRSize qrSize, WindowsPrinterSettings settings, ILogger<WindowsPrinterDevice> logger)
    {
        this.logger = logger;
        this.qrSize = qrSize;

        drawable = new ConcurrentQueue<PrintElement>();

        printingDocument = new PrintDocument();
        printingDocument.PrinterSettings.PrinterName = printerName;

        // remove this for Windows Servers because PrintToFile printers won't be installed by default,
        // if PrintToFile is true, that will cause errors
        isFilePrinter = printerName == WindowsPrinter.ForcedPrintToFileName;
        if (isFilePrinter)
        {
            printingDocument.PrinterSettings.PrintToFile = true;
        }

        printingDocument.PrintController = new StandardPrintController(); // Prevent "Printing" dialog box from showing
        printingDocument.PrintPage += PrintingDocument_PrintPage;

        emitter = new EPSON();

        // Zero margins let every element be drawn from x = 0.
        var pageSettings = printingDocument.DefaultPageSettings;
        pageSettings.Margins = new Margins(0, 0, 0, 0);

        try
        {
            // This only waits and logs; on a printer that never became valid, the logged settings
            // or the measurement below throw InvalidPrinterException.
            WaitForValidPrinterSettings(printingDocument.PrinterSettings);

            using var g = CreateMeasurementGraphics(pageSettings);
            g.PageUnit = GraphicsUnit.Millimeter; // so we can calculate the correct size

            resolution = GetPrinterResolution(pageSettings);

            // When only SymbolsPerLine is given, the font is scaled so that many symbols fill the
            // measured width.
            var fontSize = settings.FontSize ?? CalculateOptimalFontSize(g, settings.SymbolsPerLine!.Value);
            // Off Windows a symbol is a whole number of points wide, not in proportion to the size
            // (6 points at 8 pt, 15 at 18.67 pt), so the size shrinks until the line fits.
            while (!OperatingSystem.IsWindows() && settings.FontSize == null && g.MeasureString(new string('X', settings.SymbolsPerLine!.Value), new Font(DefaultFontFamily, fontSize)).Width > g.VisibleClipBounds.Width)
                fontSize -= 0.25f;
            fonts = new FontStyleCache(DefaultFontFamily, fontSize, g);

            // A fixed symbol count sets the paper width to the pixel width of that many 'X'
            // glyphs. Otherwise the count is derived from the page and the width comes from the
            // printable area. Off Windows the width is measured in points and the printable area
            // is empty, so it is the text's or the paper's width in printer pixels, the unit the
            // page draws images in.
            if (settings.SymbolsPerLine != null)
            {
                symbolsPerLine = settings.SymbolsPerLine.Value;
                g.PageUnit = GraphicsUnit.Pixel;
                var expectedPageSize = g.MeasureString(new string('X', this.symbolsPerLine), new Font(DefaultFontFamily, fontSize));
                paperWidth = OperatingSystem.IsWindows() ? expectedPageSize.Width : expectedPageSize.Width * resolution.X / WindowsPrinter.PointsPerInch;
            }
            else
            {
                symbolsPerLine = GetMaxSymbolsPerLine(g, fontSize);
                paperWidth = OperatingSystem.IsWindows() ? pageSettings.PrintableArea.Width : pageSettings.PaperSize.Width * resolution.X / 100f; // in 1/100" on Windows
            }
        }
        catch (InvalidPrinterException ex)
        {
            logger.LogWarning(ex, "Invalid printer {PrinterName}", printerName);
            throw new PrinterUnavailableException(printerName);
        }
    }

    /// <summary>
    /// Polls IsValid every 50 ms, at most 100 times, then logs a diagnostic snapshot instead of
    /// throwing. On timeout tries ends at -1, so the logged wait is 5050 ms.
    /// </summary>
    private void WaitForValidPrinterSettings(PrinterSettings printerSettings)
    {
        int tries = 100;
        while (!printerSettings.IsValid && tries-- > 0)
        {
            Thread.Sleep(50);
        }
        if (printerSettings.IsValid)
            return;

        string graphicsStatus;
        // Every exception is caught here so that building the diagnostic log cannot itself throw.
        try
        {
            using var g = printerSettings.CreateMeasurementGraphics();
            graphicsStatus = g != null ? "ok" : "null";
        }
        catch (Exception ex)
        {
            graphicsStatus = "fail: " + ex.GetType().Name;
        }

        logger.LogWarning(
            "Invalid printer settings {PrinterName} (waited {WaitingMs}ms, graphics: {GraphicsStatus}, papers: {PapersCnt}, sources: {SourcesCnt}, resolutions: {ResolutionsCnt}, max copies: {MaxCopies})",
            printerSettings.PrinterName,
            (100 - tries) * 50,
            graphicsStatus,
            printerSettings.PaperSizes.Count,
            printerSettings.PaperSources.Count,
            printerSettings.PrinterResolutions.Count,
            printerSettings.MaximumCopies);
    }

    /// <summary>
    /// Off Windows (libgdiplus) CreateMeasurementGraphics is not implemented and the printable area
    /// is empty; a bitmap as wide as the paper then measures in its place. The page libgdiplus prints
    /// draws and measures text in points whatever the page unit, and a bitmap measures text in the
    /// same numbers, so the bitmap is the paper's width in points (only the width is measured, so it
    /// is one pixel high).
    /// </summary>
    private Graphics CreateMeasurementGraphics(PageSettings pageSettings)
    {
        try
        {
            return pageSettings.PrinterSettings.CreateMeasurementGraphics();
        }
        catch (NotImplementedException)
        {
            return Graphics.FromImage(new Bitmap(Math.Max(1, (int)(pageSettings.PaperSize.Width * WindowsPrinter.PointsPerInch / 100)), 1));
        }
    }

    /// <summary>
    /// Guarantees both axes are positive. It uses 203 dpi when neither axis is reported and copies
    /// the known axis when only one is.
    /// </summary>
    private PrinterResolution GetPrinterResolution(PageSettings pageSettings)
    {
        WaitForValidPrinterSettings(pageSettings.PrinterSettings);
        
        var resolution = pageSettings.PrinterResolution;
        
        if (resolution.X <= 0 && resolution.Y <= 0)
        {
            return new PrinterResolution { X = 203, Y = 203 };
        }

        if (resolution.X <= 0)
        {
            return new PrinterResolution { X = resolution.Y, Y = resolution.Y };
        }

        if (resolution.Y <= 0)
        {
            return new PrinterResolution { X = resolution.X, Y = resolution.X };
        }

        return resolution;
    }

    /// <summary>
    /// Linear scaling from the count that fits at 8 pt. If 8 pt fits 48 symbols and 42 are wanted,
    /// the size is 8 × 48 / 42 ≈ 9.14 pt. A count of zero yields an infinite size.
    /// </summary>
    private float CalculateOptimalFontSize(Graphics graphics, int symbolsPerLine)
    {
        // compute optimal font size through proportions
        float paperFontSize = 8f;
        float paperSymbolsPerLine = GetMaxSymbolsPerLine(graphics, paperFontSize);
        float proportion = paperSymbolsPerLine / symbolsPerLine;
        return paperFontSize * proportion;
    }

    /// <summary>
    /// Grows a line of 'X' until it reaches the visible width, so it overshoots by at most one
    /// symbol. That symbol is dropped if it overshoots by more than a third of its width, then the
    /// count is rounded down to even. For example, 33 becomes 32 either way. A zero or negative
    /// width returns 0.
    /// </summary>
    private int GetMaxSymbolsPerLine(Graphics graphics, float fontSize)
    {
        float maxWidth = graphics.VisibleClipBounds.Width;
        
        // find the largest line of "X" that fits on the page
        string line = string.Empty;
        float width = 0;
        string textToMeasure = "X";
        using var font = new Font("Consolas", fontSize);
        while (width < maxWidth)
        {
            width = graphics.MeasureString(line += textToMeasure, font).Width;
        }
        
        int lineLength = line.Length;
        float symbolWidth = graphics.MeasureString(textToMeasure, font).Width;
        if (width > maxWidth + symbolWidth / 3)
            lineLength--;

        if (lineLength % 2 == 1)
            return lineLength - 1;
        return lineLength;
    }

    public void PrintText(string text, TextStyleType style)
    {
        while (isPrinting)
            Thread.Sleep(100);
        drawable.Enqueue(new TextPrintElement(text, fonts.GetFontForStyle(style)));
    }

    /// <summary>
    /// The file printer's job runs on a thread-pool thread and this returns at once; it counts as
    /// printing from here, so Dispose waits for it and the next cut, text or image waits until it
    /// ends. Any other printer blocks until Print returns.
    /// </summary>
    public void KnifeCut(KnifeCutMode cutMode)
    {
        if (isFilePrinter)
        {
            while (isPrinting)
                Thread.Sleep(100);
            isPrinting = true;
            ThreadPool.QueueUserWorkItem(PrintJobCallback);
            return;
        }

        PrintJob();
    }

    /// <summary>
    /// Invalid settings are only logged and printing is still attempted. Every exception is logged
    /// and swallowed, and isPrinting is reset on each path so Dispose does not wait on a failed
    /// job.
    /// </summary>
    private void PrintJob()
    {
        var settings = printingDocument.PrinterSettings;
        if (!settings.IsValid)
        {
            logger.LogWarning("Invalid printer {PrinterName}", settings.PrinterName);
        }

        try
        {
            isPrinting = true;
            printingDocument.Print();
            isPrinting = false;
        }
        catch (Win32Exception ex)
        {
            isPrinting = false;
            logger.LogWarning(ex, "Windows exception while printing at {PrinterName}", settings.PrinterName);
        }
        catch (OutOfMemoryException ex)
        {
            isPrinting = false;
            logger.LogWarning(ex, "System out of memory exception while printing at {PrinterName}, this typically means some other driver or software interrupted our print.", settings.PrinterName);
        }
        catch (Exception ex)
        {
            isPrinting = false;
            logger.LogError(ex, "Fatal error while printing at {PrinterName}. Is the printer valid? {IsValid}.", settings.PrinterName, settings.IsValid);
        }
    }

    public int GetSymbolsPerLine()
    {
        return symbolsPerLine;
    }

    /// <summary>
    /// Connected only means the name is among the installed printers, compared case-insensitively.
    /// </summary>
    public PrinterDeviceStatus GetStatus()
    {
        var isConnected = PrinterSettings.InstalledPrinters.Cast<string>().Contains(printingDocument.PrinterSettings.PrinterName, StringComparer.OrdinalIgnoreCase);
        return new PrinterDeviceStatus
        {
            Connected = isConnected,
        };
    }

    public void OpenCashDrawer()
    {
        if (isFilePrinter)
        {
            return; // don't print open drawer codes to file
        }

        var printerName = printingDocument.PrinterSettings.PrinterName;
        
        // For most drawers, the command to open it is sent on pin 2 of the printer, and noted here as No. 2
        // From experience, avoid usings pin 5, because in circumstances where there are multiple drawers on the same machine,
        // with different pins (one on 2, one on 5), but the commands are run one after the other (open 2, open 5):
        //		- the drawer might not open due to insufficient power, or
        //		- there is an infinite loop with the drawer potentially opening and closing
        // Ref: https://reference.epson-biz.com/modules/ref_escpos/index.php?content_id=169
        UsbEscPos.RawPrinterHelper.SendBytesToPrinter(printerName, emitter.CashDrawerOpenPin2());
        
        // For some drawers on some printers, the command above does not wok, but the one below does.
        UsbEscPos.RawPrinterHelper.SendBytesToPrinter(printerName, emitter.CashDrawerOpenPin5());
    }

    /// <summary>
    /// Content must be an image format Bitmap can decode. The decoded source is disposed here, and
    /// only the centred copy is queued; its element disposes it.
    /// </summary>
    public void PrintImage(byte[] content)
    {
        while (isPrinting)
            Thread.Sleep(100);
        using var stream = new MemoryStream(content);
        using var source = new Bitmap(stream);
        source.SetResolution(resolution.X, resolution.Y);
        
        // The width of the printable area depends not on paper roll width, but on printing head width.
        // The expectation is that the resulting bitmap will be then trimmed to printable width.
        // For aspect ratio intents, centering bitmap around printable width is important.
        var trimmed = CenterAroundPrintableSize(source, PaperWidth);
        drawable.Enqueue(new ImagePrintElement(trimmed));
    }

    /// <summary>
    /// Width is truncated to whole pixels and height is kept. A wider source gets a negative offset
    /// and is clipped equally on both sides: a 600 px image on 576 px starts at x = -12.
    /// </summary>
    private Bitmap CenterAroundPrintableSize(Bitmap source, float printableSize)
    {
        var target = new Bitmap((int)printableSize, source.Height);
        target.SetResolution(resolution.X, resolution.Y);
        using var g = Graphics.FromImage(target);
        g.Clear(Color.White); // Crucial for ECP raster printing, since implicit white or none means transparent, and on thermal printers, total power outage.
        g.DrawImage(source, (printableSize - source.Width) / 2, 0);
        return target;
    }

    public void PrintQrCode(string content)
    {
        byte[] qr = DrawQr(content, ResizeQrCode(qrSize));
        PrintImage(qr);
    }

    /// <summary>
    /// Returned as BMP bytes so QR codes go through the same decoding and centring as PrintImage.
    /// Margin 0 leaves no blank border around the code.
    /// </summary>
    private byte[] DrawQr(string content, int size)
    {
        BarcodeWriterGeneric barcodeWriter = new BarcodeWriterGeneric();
        barcodeWriter.Format = BarcodeFormat.QR_CODE;
        barcodeWriter.Options = new EncodingOptions
        {
            Height = size,
            Width = size,
            Margin = 0,
        };
        using var mapToRender = barcodeWriter.WriteAsBitmap(content);
        mapToRender.SetResolution(resolution.X, resolution.Y);

        // Serialize and return
        using var stream = new MemoryStream();
        mapToRender.Save(stream, ImageFormat.Bmp);
        return stream.ToArray();
    }
    
    /// <summary>
    /// The cast truncates: at 203 dpi, 15 mm gives 119 px and 30 mm gives 239 px. Any other QRSize
    /// keeps 20 mm.
    /// </summary>
    private int ResizeQrCode(QRSize qrSize)
    {
        // Choose size in millimeters, then convert that to pixels based on current resolution.
        float printerDimensionInMm = 20; // default for x20 in mm
        switch (qrSize)
        {
            case QRSize.Small:
                printerDimensionInMm = 15;
                break;
            case QRSize.Medium:
                printerDimensionInMm = 20;
                break;
            case QRSize.Large:
                printerDimensionInMm = 30;
                break;
        }

        // 20 mm * 203 px / 25.4 = 160 px
        var size = (int)((printerDimensionInMm / MillimetersPerInch) * resolution.X);
        return size;
    }

    // This event is triggered whenever printingDocument.Print() is called.
    private void PrintingDocument_PrintPage(object sender, PrintPageEventArgs e)
    {
        // Cancelling here leaves the queue untouched for a later job.
        if (e.Graphics == null)
        {
            e.Cancel = true;
            return;
        }

        e.Graphics.PageUnit = GraphicsUnit.Pixel;

        try
        {
            var remainingPrinterDocumentHeight = OperatingSystem.IsWindows() ? e.Graphics!.VisibleClipBounds.Height : e.PageBounds.Height * WindowsPrinter.PointsPerInch / 100;

            float totalHeightPrintedSoFar = 0f; // in pixels
            // Peek before dequeue means an element leaves the queue only after it is drawn. One
            // that does not fit stays queued for the next page.
            while (drawable.TryPeek(out var next))
            {
                var nextHeight = next.GetPrintHeight(e.Graphics);
                // An element taller than a whole page is drawn at the current offset and cut off
                // instead of postponed; postponing it would request new pages forever.
                var isTooLargeForAnyPage = nextHeight > remainingPrinterDocumentHeight;

                var totalHeightIfPrinted = totalHeightPrintedSoFar + nextHeight;
                if (!isTooLargeForAnyPage && totalHeightIfPrinted > remainingPrinterDocumentHeight)
                {
                    // The item would fit on the entire paper, so setup another page and print it there.
                    e.HasMorePages = true; // the items could not fit on this printing document, print another page
                    return;
                }

                next.Draw(e, totalHeightPrintedSoFar);
                totalHeightPrintedSoFar += nextHeight;

                drawable.TryDequeue(out next);
                next?.Dispose();
            }
        }
        catch (Exception)
        {
            // exception => stop printing and cleanup
            while (drawable.TryDequeue(out var next))
                next.Dispose();
            
            // The rethrow reaches PrintJob, which logs it; the queue is already empty by then.
            throw;
        }
    }

    public void Dispose()
    { 
        printingDocument.PrintPage -= PrintingDocument_PrintPage;

        // Give a chance for printer printing operations to finish, because otherwise we might cut the print off.
        var stopWaitingTime = DateTime.UtcNow.AddSeconds(3); // wait at most for 3 seconds
        while (isPrinting && DateTime.UtcNow < stopWaitingTime)
        {
            Thread.Sleep(100);
        }
        if (isPrinting)
        {
            logger.LogWarning("Printing not done after 3 seconds, force stop from printer {PrinterName}", printingDocument.PrinterSettings.PrinterName);
            isPrinting = false;
        }
    
        // Dispose resources, to prevent memory leaking.
        while (drawable.TryDequeue(out var next))
            next.Dispose();
        printingDocument.Dispose();
    }

    /// <summary>
    /// Matches the WaitCallback signature required by ThreadPool.QueueUserWorkItem.
    /// </summary>
    private void PrintJobCallback(object? _)
    {
        PrintJob();
    }
}
