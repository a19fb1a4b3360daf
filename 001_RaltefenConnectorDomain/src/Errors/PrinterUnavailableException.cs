/*
 * Raised when a named printer cannot be used. The name goes into the message and is also exposed
 * as PrinterName for handlers.
 */
namespace Raltefen.Connector.Domain.Errors;

public class PrinterUnavailableException : DomainException
{
    public string PrinterName { get; }

    public PrinterUnavailableException(string printerName)
        : base($"Принтер '{printerName}' недоступен. Убедитесь, что он подключен и включен")
    {
        PrinterName = printerName;
    }
}
