/*
 * Prints a job of labels in four steps: it checks that the named printer is installed, turns the
 * paper size into a dot canvas at the printer's resolution, lays out each label on that canvas and
 * hands the layouts to a render target. The target either composes pages through the GDI print
 * path or streams TSPL or EZPL commands to the raw spooler. The target is disposed when printing
 * returns. Only an IOException becomes a failed Result; other exceptions, cancellation among them,
 * propagate.
 */
using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.LabelPrinters.Devices;
using Raltefen.Connector.LabelPrinters.Geometry;
using Raltefen.Connector.LabelPrinters.Layout;
using Raltefen.Connector.LabelPrinters.Protocols;
using Raltefen.Connector.LabelPrinters.Rendering;

using CSharpFunctionalExtensions;

namespace Raltefen.Connector.LabelPrinters;

public sealed class LabelPrintService : ILabelPrintService
{
    public Task<Result> Print(LabelPrintJob job, CancellationToken ct)
    {
        if (!InstalledPrinter.Exists(job.PrinterName))
        {
            return Task.FromResult(
                Result.Failure($"Принтер '{job.PrinterName}' не найден или был удален из системы"));
        }

        try
        {
            var printerDpi = PrinterResolution.Resolve(job.PrinterName, job.Paper);
            var canvasSize = new AreaSize(
                Dot.FromMillimeters(job.Paper.Width, printerDpi),
                Dot.FromMillimeters(job.Paper.Height, printerDpi));

            // Select is deferred, so each label is laid out only when the target enumerates it,
            // which is still inside the try.
            var layouts = job.Labels.Select(label => LabelLayoutEngine.Layout(label, canvasSize));

            using var target = CreateRenderTarget(job, printerDpi);
            return Task.FromResult(target.Print(layouts, ct));
        }
        catch (IOException exception)
        {
            return Task.FromResult(Result.Failure(exception.Message));
        }
    }

    private static Rendering.ILabelRenderTarget CreateRenderTarget(LabelPrintJob job, int dpi)
    {
        if (job.Output == LabelOutput.Gdi)
        {
            return new GdiPageRenderTarget(job.PrinterName, job.Paper, dpi, job.Copies, new ElementRasterizer(dpi));
        }

        var stream = RawSpoolerStream.Open(job.PrinterName);

        ILabelProtocolWriter writer = job.Output switch
        {
            LabelOutput.Tspl => new TsplProtocolWriter(stream, job.Paper, job.Copies),
            LabelOutput.Ezpl => new EzplProtocolWriter(stream, job.Paper, job.Copies),
            _ => throw new ArgumentOutOfRangeException(nameof(job), job.Output, null)
        };

        return new CommandStreamRenderTarget(writer, new ElementRasterizer(dpi));
    }
}
