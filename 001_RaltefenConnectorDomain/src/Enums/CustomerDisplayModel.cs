/*
 * Customer display models: None with value 0 or Embedded with value 1.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public enum CustomerDisplayModel
		{
			None,
			Embedded
		}
}
