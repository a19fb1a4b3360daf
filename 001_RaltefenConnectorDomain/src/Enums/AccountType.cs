/*
 * Account kinds with explicit values; GetNetPayments subtracts change only for Cash.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public enum AccountType
		{
			Cash = 1,
			Cashless = 2
		}
}
