/*
 * Five license states, numbered 0 through 4 in declaration order.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public enum LicenseStatus
		{
			Pending,
			Active,
			Expired,
			Canceled,
			Terminated
		}
}
