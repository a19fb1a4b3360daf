/*
 * Applies an UpdatePrinterCommand to a stored printer: it loads the printer by Id, picks the
 * settings object that matches the requested type, calls Setup, then saves through the repository.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Printers.UpdateSettings;

internal class UpdatePrinterCommandHandler : ICommandHandler<UpdatePrinterCommand>
{
    private readonly IKnownPrintersRepository _printersRepository;

    public UpdatePrinterCommandHandler(IKnownPrintersRepository printersRepository)
    {
        _printersRepository = printersRepository;
    }

    public async Task<Result> Handle(UpdatePrinterCommand request, CancellationToken cancellationToken)
    {
        var printer = await _printersRepository.GetById(request.Id, cancellationToken);
        // A missing printer ends with a failure result, and nothing is updated.
        if (printer is null)
            return Result.Failure("Принтер не найден");
        // The other settings property is ignored, and an unlisted type throws instead of returning
        // a failure.
        PrinterSpecificSettings? printerSettings = request.PrinterType switch
        {
            Domain.Enums.PrinterType.WindowsPrinter => request.WindowsPrinter,
            Domain.Enums.PrinterType.UsbEscPosPrinter => request.UsbEscPosPrinter,
            _ => throw new ArgumentOutOfRangeException()
        };
        
        printer.Setup(request.Name, request.QrSize, printerSettings!);
        // Setup changes the loaded entity, and this call persists it.
        await _printersRepository.Update(printer, cancellationToken);
        return Result.Success();
    }
}
