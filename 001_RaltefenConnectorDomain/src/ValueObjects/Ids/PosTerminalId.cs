/*
 * Typed Guid value with value equality and implicit Guid? conversion.
 */
namespace Raltefen.Connector.Domain.ValueObjects.Ids
{
    using System;

    public class PosTerminalId : NullableValueObject<Guid>
    {
        public PosTerminalId(Guid value) : base(value)
        {
        }
    }
}
