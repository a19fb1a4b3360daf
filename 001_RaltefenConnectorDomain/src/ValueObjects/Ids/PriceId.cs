/*
 * Typed long value with value equality and implicit long? conversion.
 */
namespace Raltefen.Connector.Domain.ValueObjects.Ids
{
    public class PriceId : NullableValueObject<long>
    {
        public PriceId(long value) : base(value)
        {
        }
    }
}
