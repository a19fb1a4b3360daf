/*
 * Command naming a target printer, paper, label instances, copies per label (default 1) and output
 * protocol (default RawImage).
 */
using Raltefen.Connector.LabelPrinters.Elements;
using Raltefen.Connector.UseCases.Abstractions.Commands;

namespace Raltefen.Connector.UseCases.LabelPrinters.Print
{
    public record PrintLabelsCommand(
    
   string PrinterName,
    LabelPaper LabelPaper,
    LabelInstance[] Labels,
    int Copies = 1,
    LabelPrinterProtocol Protocol = LabelPrinterProtocol.RawImage) 
    : ICommand;
}
