/*
 * Typed Guid value with value equality and implicit Guid? conversion.
 */
namespace Raltefen.Connector.Domain.ValueObjects.Ids
{
    using System;

    public class UnitId : NullableValueObject<Guid>
    {
        public UnitId(Guid value) : base(value)
        {
        }
    }
}
