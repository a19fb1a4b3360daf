/*
 * Strongly typed Guid value compared by value, with an implicit conversion to Guid?.
 */
namespace Raltefen.Connector.Domain.ValueObjects.Ids
{
    using System;
    using CSharpFunctionalExtensions;

    public class SellRestrictionId : NullableValueObject<Guid>
    {
        public SellRestrictionId(Guid value) : base(value)
        {
        }
    }
}
