/*
 * New sales get Unknown when fiscalizing, otherwise NotFiscalized.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public enum FiscalizationStatus
		{
			NotFiscalized,
			Fiscalized,
			Unknown
		}
}
