namespace Raltefen.Connector.Domain.Services;

/// <summary>
/// State a printer device reports through IPrinterDevice.GetStatus.
/// </summary>
public class PrinterDeviceStatus
{
    public bool Connected { get; init; }
}
