/*
 * Two integration systems with implicit values 0 and 1.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public enum IntegrationSystem
		{
			Webkassa,
			Trinity
		}
}
