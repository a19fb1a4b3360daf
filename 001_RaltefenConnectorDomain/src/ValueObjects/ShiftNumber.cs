/*
 * Long value object; NoShift builds a new zero-valued instance on each access.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    public class ShiftNumber : NullableValueObject<long>
    {
        public static ShiftNumber NoShift => new(0);

        public ShiftNumber(long value) : base(value)
        {
        }
    }
}
