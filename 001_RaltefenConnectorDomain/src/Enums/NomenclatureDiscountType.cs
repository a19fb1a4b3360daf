/*
 * Discount kinds, by percent or by absolute amount, numbered 0 and 1.
 */
namespace Raltefen.Connector.Domain.Enums
{
		public enum NomenclatureDiscountType
		{
			Percent,
			Absolute
		}
}
