/*
 * Input for setting up a customer display, with Type and Model as plain integers rather than
 * enums.
 */
namespace Raltefen.Connector.Tray.CustomerDisplays.Contracts;

public record SetupCustomerDisplayRequest
{
    public string Name { get; init; }
    public int Type { get; init; }
    public int Model { get; init; }
    public UsbCustomerDisplayDto UsbCustomerDisplay { get; init; }
}
