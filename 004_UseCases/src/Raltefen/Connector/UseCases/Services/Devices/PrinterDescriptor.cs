using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.UseCases.Services.Devices;

/// <summary>
/// Дескриптор принтера, используемый для соотнесения активного драйвера и принтера из БД.
/// </summary>
/// <param name="Name">Имя принтера.</param>
/// <param name="QrSize">Размер QR-кода.</param>
/// <param name="Settings">Специфичные настройки, зависящие от типа принтера.</param>
public sealed record PrinterDescriptor(
    string Name,
    QRSize QrSize,
    PrinterSpecificSettings Settings);

public static class PrinterDescriptorExtensions
{
    /// <summary>
    /// Copies only the name, QR size and settings. Equality of the sealed record compares these
    /// values, so matching also depends on PrinterSpecificSettings equality.
    /// </summary>
    public static PrinterDescriptor ToDescriptor(this KnownPrinter printer)
        => new(printer.Name, printer.QrSize, printer.SpecificSettings);
}
