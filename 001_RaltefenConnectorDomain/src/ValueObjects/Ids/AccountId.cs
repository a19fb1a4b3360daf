/*
 * Strongly typed Guid value compared by value, convertible implicitly to Guid?.
 */
namespace Raltefen.Connector.Domain.ValueObjects.Ids
{
    using System;
    using CSharpFunctionalExtensions;

    public class AccountId : NullableValueObject<Guid>
    {
        public AccountId(Guid value) : base(value)
        {
        }
    }
}
