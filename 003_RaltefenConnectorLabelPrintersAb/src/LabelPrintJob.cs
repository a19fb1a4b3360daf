/*
 * Groups a printer name, paper, output, copy count and labels into one print-job value.
 */
using System.Collections.Generic;

namespace Raltefen.Connector.LabelPrinters.Abstractions;

public record LabelPrintJob(
    string PrinterName,
    LabelPaper Paper,
    LabelOutput Output,
    int Copies,
    IReadOnlyList<LabelInstance> Labels);
