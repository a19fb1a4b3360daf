/*
 * Nine payment system options, implicitly numbered 0 through 8.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public enum PaymentSystem
		{
			Kaspi,
			QrHalyk,
			BankCenterCredit,
			Jusan,
			HalykSoftPos,
			Halyk,
			Forte,
			HalykPax,
			BankCenterCreditAisino
		}
}
