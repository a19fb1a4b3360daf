/*
 * Registers a new known printer. The command carries a name, a printer type, a QR size and one
 * optional settings object for each printer kind. The handler picks the settings that match the
 * type, builds the entity, and marks it as default when the repository holds no printers yet. It
 * then saves the printer.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Printers.Create;

/// <summary>
/// The handler reads only the settings property that matches PrinterType and ignores the other one.
/// </summary>
public record CreatePrinterCommand(string Name, PrinterType PrinterType, QRSize QrSize)
    : ICommand
{
    public WindowsPrinterSettings? WindowsPrinter { get; init; }
    public UsbEscPosPrinterSettings? UsbEscPosPrinter { get; init; }
}

internal class CreatePrinterCommandHandler : ICommandHandler<CreatePrinterCommand>
{
    private readonly IKnownPrintersRepository _knownPrintersRepository;

    public CreatePrinterCommandHandler(IKnownPrintersRepository knownPrintersRepository)
    {
        _knownPrintersRepository = knownPrintersRepository;
    }

    public async Task<Result> Handle(CreatePrinterCommand request, CancellationToken cancellationToken)
    {
        // An enum value outside the two handled kinds throws an exception instead of returning a
        // failed Result.
        PrinterSpecificSettings printerSettings = request.PrinterType switch
        {
            PrinterType.WindowsPrinter => request.WindowsPrinter,
            PrinterType.UsbEscPosPrinter => request.UsbEscPosPrinter,
            _ => throw new ArgumentOutOfRangeException()
        };

        var knownPrinter = new KnownPrinter(
            name: request.Name,
            qrSize: request.QrSize,
            specificSettings: printerSettings);

        // Every printer is loaded just to test for emptiness. The first printer saved into an
        // empty repository therefore becomes the default. With one or more printers already
        // present, IsDefault stays as the constructor set it.
        bool hasAny = (await _knownPrintersRepository.GetAll(cancellationToken)).Any();

        if (!hasAny)
            knownPrinter.IsDefault = true;

        await _knownPrintersRepository.Save(knownPrinter, cancellationToken);
        return Result.Success();
    }
}
