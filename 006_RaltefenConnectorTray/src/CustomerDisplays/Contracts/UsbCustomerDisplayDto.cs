/*
 * Describes a USB customer display by its COM port.
 */
namespace Raltefen.Connector.Tray.CustomerDisplays.Contracts
{
    public record UsbCustomerDisplayDto(string ComPort)
    {
    }
}
