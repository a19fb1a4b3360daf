using Microsoft.Extensions.Logging.Abstractions;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Printers.Windows;

namespace Raltefen.Connector.Tests.Printers;

public class WindowsPrinterDeviceTests
{
    [Fact]
    public void Unknown_printer_name_gives_the_printer_unavailable_error()
    {
        var error = Assert.Throws<PrinterUnavailableException>(() => new WindowsPrinterDevice(
            "No such printer", QRSize.Medium, new WindowsPrinterSettings(42, null), NullLogger<WindowsPrinterDevice>.Instance));

        Assert.Equal("No such printer", error.PrinterName);
    }
}
