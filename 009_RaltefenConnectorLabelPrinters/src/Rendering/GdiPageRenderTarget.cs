/*
 * Prints labels through a PrintDocument, one page per label copy, using a custom paper size and
 * the dpi the labels were rasterized at. Each label is composed into one bitmap, rotated 180
 * degrees and yielded once per copy. The PrintPage handler draws the current page and advances the
 * same enumerator to decide whether more pages follow. Cancellation raised while advancing stops
 * the document and is rethrown once Print returns. A Win32Exception from the print system becomes
 * a failure naming the printer.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.LabelPrinters.Geometry;
using Raltefen.Connector.LabelPrinters.Layout;

using CSharpFunctionalExtensions;

namespace Raltefen.Connector.LabelPrinters.Rendering;

internal sealed class GdiPageRenderTarget : ILabelRenderTarget
{
    private readonly string _printerName;
    private readonly LabelPaper _paper;
    private readonly int _dpi;
    private readonly int _copies;
    private readonly ElementRasterizer _rasterizer;

    public GdiPageRenderTarget(string printerName, LabelPaper paper, int dpi, int copies, ElementRasterizer rasterizer)
    {
        _printerName = printerName;
        _paper = paper;
        _dpi = dpi;
        _copies = copies;
        _rasterizer = rasterizer;
    }

    public void Dispose() => _rasterizer.Dispose();

    public Result Print(IEnumerable<LabelLayout> labels, CancellationToken ct)
    {
        // The first page is fetched before any document is created, so an empty label list returns
        // success without starting a print job; cancellation raised here propagates directly.
        using var pages = ExpandCopies(labels, ct).GetEnumerator();
        if (!pages.MoveNext())
        {
            return Result.Success();
        }

        bool canceled = false;
        try
        {
            using var document = new PrintDocument();

            document.PrinterSettings.PrinterName = _printerName;

            var paperSize = new PaperSize("Label", MmToHundredths(_paper.Width), MmToHundredths(_paper.Height));

            var defaultPageSettings = document.DefaultPageSettings;
            defaultPageSettings.PaperSize = paperSize;
            defaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            // Page pixels are printer dots only at the resolution the label was rasterized at;
            // libgdiplus otherwise draws pages at its own default.
            defaultPageSettings.PrinterResolution = new PrinterResolution { Kind = PrinterResolutionKind.Custom, X = _dpi, Y = _dpi };

            document.PrintPage += (_, arguments) =>
            {
                if (arguments.Graphics is null)
                {
                    arguments.Cancel = true;
                    return;
                }

                var pageSettings = arguments.PageSettings;
                var page = pages.Current;

                arguments.Graphics.PageUnit = GraphicsUnit.Pixel;
                // Hard margins are in hundredths of an inch; shifting back by them in pixels puts
                // the image at the physical page corner, e.g. a margin of 12 at 203 dpi moves it
                // 24.36 pixels.
                arguments.Graphics.TranslateTransform(-pageSettings.HardMarginX * _dpi / 100f, -pageSettings.HardMarginY * _dpi / 100f);
                arguments.Graphics.DrawImageUnscaled(page, 0, 0);

                try
                {
                    // Advancing composes the next label and disposes the previous label's bitmap
                    // once its copies are used up, so it must happen after drawing.
                    arguments.HasMorePages = pages.MoveNext();
                }
                catch (OperationCanceledException)
                {
                    canceled = true;
                    arguments.Cancel = true;
                    arguments.HasMorePages = false;
                }
            };

            document.Print();

            if (canceled)
            {
                ct.ThrowIfCancellationRequested();
            }

            return Result.Success();
        }
        catch (Win32Exception)
        {
            return Result.Failure($"Принтер '{_printerName}' не найден или был удален из системы");
        }
    }

    /// <summary>
    /// One bitmap serves all copies of a label; it is disposed when the enumerator moves on to the
    /// next label or is itself disposed.
    /// </summary>
    private IEnumerable<Bitmap> ExpandCopies(IEnumerable<LabelLayout> labels, CancellationToken ct)
    {
        foreach (var label in labels)
        {
            ct.ThrowIfCancellationRequested();

            using var bitmap = Compose(label);
            for (var i = 0; i < _copies; i++)
            {
                yield return bitmap;
            }
        }
    }

    private Bitmap Compose(LabelLayout label)
    {
        var composition = new Bitmap(label.Size.Width, label.Size.Height);
        composition.SetResolution(_dpi, _dpi);

        using (var graphics = Graphics.FromImage(composition))
        {
            graphics.Clear(Color.White);

            foreach (var element in label.Elements)
            {
                using var child = _rasterizer.Rasterize(element);
                // Element images are white-filled; white is let through so a cell's content does
                // not paint over the border drawn before it.
                child.MakeTransparent(Color.White);
                graphics.DrawImage(child, element.Position.X, element.Position.Y);
            }
        }

        composition.RotateFlip(RotateFlipType.Rotate180FlipNone);

        return composition;
    }

    /// <summary>
    /// Millimetres to hundredths of an inch, rounded: 58 mm gives 5800 / 25.4 ≈ 228.3, so 228.
    /// </summary>
    private static int MmToHundredths(float mm) => (int)Math.Round(mm * 100f / 25.4f);
}
