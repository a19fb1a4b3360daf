/*
 * Looks up the stored default printer and, when there is one, reads its symbols per line and
 * connection flag through the device host in a single call. With no default printer the result is
 * a success carrying a null value, not a failure. If the device call throws
 * PrinterUnavailableException, the stored printer is still returned, with zero symbols and
 * Connected false. Any other exception propagates.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services.Devices;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace Raltefen.Connector.UseCases.Printers.GetDefault;
/// <summary>
/// Получить статус принтера по умолчанию
/// </summary>
public record GetDefaultPrinterQuery : IQuery<KnownPrinterStatus>;
/// <summary>
/// SymbolsPerLine is 0 and Connected is false whenever the printer could not be reached.
/// </summary>
public record KnownPrinterStatus(KnownPrinter Printer, int SymbolsPerLine, bool Connected); 
class GetDefaultPrinterQueryHandler : IQueryHandler<GetDefaultPrinterQuery, KnownPrinterStatus>
{
    private readonly IKnownPrintersRepository _repository;
    private readonly IDeviceHost<IPrinterDevice, PrinterDescriptor> _deviceHost; 
    private readonly ILogger<GetDefaultPrinterQueryHandler> _logger;
    public GetDefaultPrinterQueryHandler(IKnownPrintersRepository repository, IDeviceHost<IPrinterDevice, PrinterDescriptor> deviceHost, ILogger<GetDefaultPrinterQueryHandler> logger)
    {
        _repository = repository;
        _deviceHost = deviceHost;
        _logger = logger;
    }
    public async Task<Result<KnownPrinterStatus>> Handle(GetDefaultPrinterQuery request, CancellationToken cancellationToken)
    {
        var printer = await _repository.GetDefault(cancellationToken);
        if (printer is null)
        {
            return Result.Success<KnownPrinterStatus>(value: null);
        }
        try
        {
            // Both values come from the same device instance passed to the lambda by Execute.
            var (spl, connected) = await _deviceHost.Execute(
                printer.ToDescriptor(),
                x => (x.GetSymbolsPerLine(), x.GetStatus().Connected),
                cancellationToken);
            return new KnownPrinterStatus(printer, spl, connected);
        }
        catch(PrinterUnavailableException)
        {
            // Only this exception type is turned into a status. Anything else escapes Handle.
            return new KnownPrinterStatus(printer, 0, false);
        }
    }
}
