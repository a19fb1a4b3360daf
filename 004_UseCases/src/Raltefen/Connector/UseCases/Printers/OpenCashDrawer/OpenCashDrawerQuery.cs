/*
 * Opens the cash drawer on the stored default printer by running OpenCashDrawer through the device
 * host with that printer's descriptor. No exception is caught here, so device errors reach the
 * caller as exceptions rather than failed results.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services.Devices;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace Raltefen.Connector.UseCases.Printers.OpenCashDrawer;
/// <summary>
/// Открыть денежный ящик
/// </summary>
public record OpenCashDrawerQuery : IQuery;
class OpenCashDrawerQueryHandler : IQueryHandler<OpenCashDrawerQuery>
{
    private readonly IKnownPrintersRepository _repository;
    private readonly IDeviceHost<IPrinterDevice, PrinterDescriptor> _deviceHost;

    public OpenCashDrawerQueryHandler(IKnownPrintersRepository repository, IDeviceHost<IPrinterDevice, PrinterDescriptor> deviceHost)
    {
        _repository = repository;
        _deviceHost = deviceHost;
    }

    public async Task<Result> Handle(OpenCashDrawerQuery request, CancellationToken cancellationToken)
    {
        var printer = await _repository.GetDefault(cancellationToken);
        if (printer is null)
        {
            // With no default printer nothing is sent to any device and the call still reports
            // success. The print handler fails in this case instead.
            return Result.Success();
        }
        await _deviceHost.Execute(
            descriptor: printer.ToDescriptor(),
            action: x =>
            {
                x.OpenCashDrawer();
            },
            ct: cancellationToken);
        // Success is reported once Execute has completed without throwing.
        return Result.Success();
    }
}
