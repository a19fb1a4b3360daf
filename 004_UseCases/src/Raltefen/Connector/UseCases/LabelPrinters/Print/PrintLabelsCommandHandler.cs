/*
 * Prints label instances by laying each copy onto one label printer, cell by cell, then handing
 * the result to the printer service. The protocol picks a printer that builds either command
 * strings (TSPL, EZPL) or bitmaps (RawImage), always created with the fixed value 203. Row heights
 * and cell widths are fractions of the paper size, turned into areas and positions as the layout
 * moves across and down. The concrete printer type then decides whether commands or images are
 * sent.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.ValueObjects.Barcode;
using Raltefen.Connector.LabelPrinters;
using Raltefen.Connector.LabelPrinters.Elements;
using Raltefen.Connector.LabelPrinters.Elements.Units;
using Raltefen.Connector.LabelPrinters.Enums;
using Raltefen.Connector.LabelPrinters.EZPL;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.LabelPrinters.Print
{
    public class PrintLabelsCommandHandler : ICommandHandler<PrintLabelsCommand>
    {
        private readonly ILabelPrinterService _labelPrinterService;

        public PrintLabelsCommandHandler(ILabelPrinterService labelPrinterService)
        {
            _labelPrinterService = labelPrinterService;
        }

        public Task<Result> Handle(PrintLabelsCommand request, CancellationToken ct)
        {
            // One printer builds every label, so the output of the whole request is sent in a
            // single call to the service.
            var printer = CreateLabelPrinter(request.Protocol, request.LabelPaper);

            // Copies sit next to each other: labels A and B with Copies 2 give A, A, B, B. A
            // Copies of zero or less adds no labels, but the print call still runs.
            foreach (var label in request.Labels)
                for (var i = 0; i < request.Copies; i++)
                    AddLabel(printer, label);

            // A printer of any other type is never sent, and success is still returned.
            switch (printer)
            {
                case LabelAsCommandsPrinter printerAsCommands:
                    _labelPrinterService.Print(request.PrinterName, printerAsCommands.Commands);
                    break;
                case LabelAsImagePrinter printerAsImages:
                    _labelPrinterService.Print(request.PrinterName, printerAsImages.LabelImages);
                    break;
            }

            // Exceptions from layout or from the service are thrown, not turned into a failed
            // Result.
            return Task.FromResult(Result.Success());
        }

        /// <summary>
        /// An enum value outside the three cases throws ArgumentOutOfRangeException.
        /// </summary>
        private static ILabelPrinter CreateLabelPrinter(LabelPrinterProtocol protocol, LabelPaper paper)
        {
            return protocol switch
            {
                LabelPrinterProtocol.TSPL => new LabelAsCommandsPrinter(new TSPLProtocol(), paper, 203),
                LabelPrinterProtocol.EZPL => new LabelAsCommandsPrinter(new EZPLProtocol(), paper, 203),
                LabelPrinterProtocol.RawImage => new LabelAsImagePrinter(paper, 203),
                _ => throw new ArgumentOutOfRangeException(nameof(protocol), protocol, null)
            };
        }

        private static void AddLabel(ILabelPrinter printer, LabelInstance label)
        {
            printer.BeginLabel();

            // Layout starts at the top-left corner of the label.
            var position = new Coordinate(Dot.Zero, Dot.Zero);
            foreach (var row in label.Rows)
            {
                // heights are proportions from 0 to 1
                var rowHeight = printer.Paper.Size.Height * row.Height;

                foreach (var cell in row.Cells)
                {
                    // widths are proportions from 0 to 1
                    var area = new AreaSize(printer.Paper.Size.Width * cell.Width, rowHeight);

                    // Borders are drawn before the content, so even an empty barcode cell keeps
                    // its frame.
                    printer.AddBorders(area, position, cell.Borders);

                    switch (cell.Type)
                    {
                        case CellViewType.Text:
                            printer.AddText(area, position, cell.Value, cell.FontSize, cell.Horizontal, cell.Vertical);
                            break;

                        case CellViewType.Barcode:
                            // An empty barcode value skips drawing, but the position still moves
                            // past the cell.
                            if (string.IsNullOrEmpty(cell.Value))
                                break;

                            // Values that match the EAN13 format are printed as EAN13, and all
                            // others as Code128.
                            var type = EAN13Format.IsMatch(cell.Value) ? BarCodeType.EAN13 : BarCodeType.Code128;

                            printer.AddBarcode(area, position, cell.Value, type, cell.Horizontal, cell.Vertical);
                            break;

                        default:
                            // An unknown cell type stops the whole request before anything is sent
                            // to the printer.
                            throw new ArgumentOutOfRangeException();
                    }

                    // Cells run left to right: the next cell starts at this cell's right edge.
                    position = position with {X = position.X + area.Width};
                }

                // A new row goes back to X zero and moves down by this row's height.
                position = new Coordinate(Dot.Zero, position.Y + rowHeight);
            }

            printer.AddEndOfLabel();
        }
    }
}
