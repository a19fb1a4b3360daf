/*
 * Prints a request's lines on the stored default printer and then cuts the paper. All lines and
 * the cut run inside one device host action. Each line is dispatched by its type to a text, image
 * or QR call. A missing default printer is returned as a failed result, while device errors
 * propagate as exceptions.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Printers._SharedDto;
using Raltefen.Connector.UseCases.Services.Devices;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;

namespace Raltefen.Connector.UseCases.Printers.PrintOnDefault;
class PrintOnDefaultPrinterQueryHandler : IQueryHandler<PrintOnDefaultPrinterQuery>
{
    private readonly IKnownPrintersRepository _repository;
    private readonly IDeviceHost<IPrinterDevice,PrinterDescriptor> _deviceHost;
    public PrintOnDefaultPrinterQueryHandler(IKnownPrintersRepository repository, IDeviceHost<IPrinterDevice, PrinterDescriptor> deviceHost)
    {
        _repository = repository;
        _deviceHost = deviceHost;
    }
    public async Task<Result> Handle(PrintOnDefaultPrinterQuery request, CancellationToken cancellationToken)
    {
        var printer = await _repository.GetDefault(cancellationToken); 
        if(printer is null)
        {
            return Result.Failure("Принтер по умолчанию не найден");
        }
        await _deviceHost.Execute(
            descriptor: printer.ToDescriptor(),
            action: x =>
            {
                // OrderBy is stable, so lines with equal Order keep their request order. For
                // example, Orders 2, 1, 1 print the two 1s as given, then the 2.
                foreach (var line in request.Lines.OrderBy(x=>x.Order))
                {
                    switch (line.Type)
                    {
                        case PrintContentType.Text:
                            x.PrintText(line.Value, line.Style);
                            break;
                        case PrintContentType.Image:
                            // An image value must be Base64. An invalid string throws
                            // FormatException out of the action, and no cut is made.
                            x.PrintImage(Convert.FromBase64String(line.Value));
                            break;
                        case PrintContentType.QrCode:
                            x.PrintQrCode(line.Value);
                            break;
                        // Lines of any other type are skipped without error.
                        default:
                            break;
                    }
                }
                // The full cut is always issued after the loop. With an empty Lines collection,
                // only a cut is sent.
                x.KnifeCut(KnifeCutMode.FullCut);
            },
            ct: cancellationToken);
        return Result.Success();
    }
}
