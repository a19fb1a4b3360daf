/*
 * Lists ten bases for an account operation, numbered from zero in declaration order.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public enum AccountOperationBasisType
		{
			PaymentToSupplier,
			Sell,
			ReturnSell,
			OpenShift,
			Custom,
			CloseShift,
			PaymentFromSupplier,
			AccrueDebt,
			AcquittanceDebt,
			CreateAccount
		}
}
