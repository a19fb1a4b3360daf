/*
 * Printer connection kinds, with Windows printer as the default value 0.
 */
namespace Raltefen.Connector.Domain.Enums;

public enum PrinterType
{
    WindowsPrinter = 0,
    UsbEscPosPrinter = 1,
}
