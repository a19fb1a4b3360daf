using ELDETEC.POS.Network;
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.LabelPrinters;
using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.Devices;

namespace Raltefen.Connector.Infrastructure.Services.Devices;

public static class DevicesServiceCollectionExtensions
{
    /// <summary>
    /// Registers the receipt printer host, the installed printers list, the POS terminal adapter
    /// (with the terminal provider it registers terminals with), the label print service and the scale
    /// host with the factory that picks a scale driver by model. The
    /// host and the provider keep devices between requests, so all are singletons.
    /// </summary>
    public static IServiceCollection AddDevices(this IServiceCollection services)
    {
        services.AddSingleton<IDeviceHost<IPrinterDevice, PrinterDescriptor>, PrinterDeviceHost>();
        services.AddSingleton<IInstalledPrinters, InstalledPrinters>();
        services.AddNetworkPosServices();
        services.AddSingleton<IPosTerminalDeviceAdapter, PosTerminalDeviceAdapter>();
        services.AddSingleton<ILabelPrintService, LabelPrintService>();
        services.AddSingleton<ScalesFactory>().AddSingleton<IScalesFactory>(x => x.GetRequiredService<ScalesFactory>()).AddSingleton<IDeviceHost<IScaleDevice, ScaleDescriptor>, ScaleDeviceHost>();
        return services;
    }
}
