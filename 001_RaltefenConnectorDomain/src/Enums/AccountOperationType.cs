/*
 * Two operation directions, with implicit values 0 and 1.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public enum AccountOperationType
		{
			Deposit, // Внесение
			Withdrawal // Изъятие
		}
}
