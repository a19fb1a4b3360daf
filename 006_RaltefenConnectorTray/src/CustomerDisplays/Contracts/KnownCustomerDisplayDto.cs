/*
 * Describes a known customer display for callers. Model, Type and the USB settings have protected
 * setters, so only the record itself or derived types assign them.
 */
using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.Tray.CustomerDisplays.Contracts;

public record KnownCustomerDisplayDto
{
	public Guid Id { get; init; }
	public string Name { get; init; }
	public bool IsDefault { get; init; }
	public CustomerDisplayModel Model { get; protected set; }
	public CustomerDisplayType Type { get; protected set; }
	public UsbCustomerDisplayDto UsbCustomerDisplay { get; protected set; }
}
