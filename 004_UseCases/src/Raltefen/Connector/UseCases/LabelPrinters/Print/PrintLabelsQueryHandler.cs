/*
 * Copies the print request into a LabelPrintJob, hands it to ILabelPrintService and returns that
 * service's result as is. A stopwatch is started just before the print call. The finally block
 * logs the label count, copies, output format and elapsed milliseconds whether the call succeeds,
 * returns a failure, is cancelled or throws.
 */
using System.Diagnostics;

using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.UseCases.Abstractions.Queries;

using CSharpFunctionalExtensions;

using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.UseCases.LabelPrinters.Print;

/// <summary>
/// Handles the PrintLabels Query.
/// </summary>
public class PrintLabelsQueryHandler
    : IQueryHandler<PrintLabelsQuery>
{
    private readonly ILabelPrintService _labelPrintService;
    private readonly ILogger<PrintLabelsQueryHandler> _logger;

    public PrintLabelsQueryHandler(
        ILabelPrintService labelPrintService,
        ILogger<PrintLabelsQueryHandler> logger)
    {
        _labelPrintService = labelPrintService;
        _logger = logger;
    }

    public async Task<Result> Handle(PrintLabelsQuery request, CancellationToken ct)
    {
        var job = new LabelPrintJob(
            request.PrinterName,
            request.LabelPaper,
            request.Output,
            request.Copies,
            request.Labels);

        Stopwatch watch = Stopwatch.StartNew();
        try
        {
            return await _labelPrintService.Print(job, ct);
        }
        finally
        {
            // Labels.Length and Copies are logged separately rather than multiplied; for example,
            // 3 labels with Copies 2 logs 3 and 2.
            LogEvents.LabelsPrinted(_logger, request.Labels.Length, request.Copies, request.Output, watch.ElapsedMilliseconds);
        }
    }
}
