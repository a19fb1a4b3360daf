using Microsoft.Extensions.Logging;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Printers.UsbEscPos;
using Raltefen.Connector.Printers.Windows;
using Raltefen.Connector.UseCases.Services.Devices;

namespace Raltefen.Connector.Infrastructure.Services.Devices;

/// <summary>
/// Hosts the receipt printer in use: the settings type of the descriptor picks the device, a
/// Windows printer drawn through PrintDocument or an ESC/POS printer fed raw bytes through the
/// spooler.
/// </summary>
internal sealed class PrinterDeviceHost : DeviceHostBase<IPrinterDevice, PrinterDescriptor>
{
    private readonly ILoggerFactory _loggerFactory;

    public PrinterDeviceHost(ILoggerFactory loggerFactory)
    {
        _loggerFactory = loggerFactory;
    }

    protected override IPrinterDevice CreateDevice(PrinterDescriptor descriptor) => descriptor.Settings switch
    {
        WindowsPrinterSettings settings => new WindowsPrinterDevice(descriptor.Name, descriptor.QrSize, settings,
            _loggerFactory.CreateLogger<WindowsPrinterDevice>()),
        UsbEscPosPrinterSettings settings => new UsbEscPosPrinterDevice(descriptor.Name, descriptor.QrSize, settings),
        _ => throw new ArgumentOutOfRangeException(nameof(descriptor), descriptor.Settings?.PrinterType, null)
    };
}
