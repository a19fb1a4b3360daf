using CSharpFunctionalExtensions;

namespace Raltefen.Connector.LabelPrinters.Abstractions;

public interface ILabelPrintService
{
    Task<Result> Print(LabelPrintJob job, CancellationToken ct);
}
