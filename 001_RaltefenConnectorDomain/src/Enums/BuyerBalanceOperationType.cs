/*
 * Two buyer balance operations, adding debt or paying it off, numbered from zero.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public enum BuyerBalanceOperationType
		{
			AddDebt,
			PayDebt
		}
}
