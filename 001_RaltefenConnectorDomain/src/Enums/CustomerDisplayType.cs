/*
 * Customer display type with a single member, UsbCOM, value zero.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public enum CustomerDisplayType
		{
			UsbCOM
		}
}
