/*
 * Prints the request's lines on a printer described only by the request's settings. It builds a
 * printing callback and picks the type-specific settings by printer type. It wraps those settings,
 * the name and the QR size in a descriptor and hands the descriptor and callback to the device
 * host.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services.Devices;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Printers.TryPrintWithSettings;

internal class TryPrintWithSettingsQueryHandler: IQueryHandler<TryPrintWithSettingsQuery>
{
    private readonly IDeviceHost<Domain.Services.IPrinterDevice, PrinterDescriptor> _deviceHost;

    public TryPrintWithSettingsQueryHandler(IDeviceHost<Domain.Services.IPrinterDevice, PrinterDescriptor> deviceHost)
    {
        _deviceHost = deviceHost;
    }

    public async Task<Result> Handle(TryPrintWithSettingsQuery request, CancellationToken cancellationToken)
    {
        // Callback run against the device. It prints the lines in Order and then makes a partial
        // knife cut.
        Action<Domain.Services.IPrinterDevice> lambda = printer =>
        {
            foreach (var line in request.Lines.OrderBy(x => x.Order))
            {
                // Line types with no case here are skipped without error.
                switch (line.Type)
                {
                    case Domain.Enums.PrintContentType.QrCode: 
                        printer.PrintQrCode(line.Value); 
                        break;
                    case Domain.Enums.PrintContentType.Text: 
                        printer.PrintText(line.Value, line.Style); 
                        break;
                    case Domain.Enums.PrintContentType.Image: 
                        // Image values are Base64 text. Invalid Base64 makes FromBase64String
                        // throw a FormatException.
                        printer.PrintImage(Convert.FromBase64String(line.Value)); 
                        break;
                }
            }

            printer.KnifeCut(Domain.Enums.KnifeCutMode.PartialCut);
        };
        
        var printerSettings = request.PrinterSettings;

        // An unlisted printer type throws. A listed type whose settings property is unset passes
        // null on to the descriptor.
        Domain.ValueObjects.PrinterSpecificSettings? printerModel = printerSettings.PrinterType switch
        {
            Domain.Enums.PrinterType.WindowsPrinter => printerSettings.WindowsPrinter,
            Domain.Enums.PrinterType.UsbEscPosPrinter => printerSettings.UsbEscPosPrinter,
            _ => throw new ArgumentOutOfRangeException()
        };
        
        var printerDescriptor = new PrinterDescriptor(printerSettings.Name, printerSettings.QrSize, printerModel);
        await _deviceHost.Execute(printerDescriptor, lambda, cancellationToken);

        return Result.Success();
    }
}
