/*
 * Two connection kinds, WLAN and Usb, numbered 0 and 1.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public enum ConnectionType
		{
			WLAN,
			Usb
		}
}
