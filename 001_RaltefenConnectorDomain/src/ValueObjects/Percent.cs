/*
 * Decimal percentage printed with up to two decimals and a percent sign, e.g. 7.5 prints 7.5% and
 * 10 prints 10%.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    public class Percent : NullableValueObject<decimal>
    {
        public Percent(decimal value) : base(value)
        {
        }

        public override string ToString()
            => Value.ToString("#,##0.##") + "%";
    }
}
