/*
 * Print request naming the printer, paper and label instances; copies default to 1 and output
 * defaults to Zpl.
 */
using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.LabelPrinters.Print;

public record PrintLabelsQuery(
    string PrinterName,
    LabelPaper LabelPaper,
    LabelInstance[] Labels,
    int Copies = 1,
    LabelOutput Output = LabelOutput.Zpl)
    : IQuery;
