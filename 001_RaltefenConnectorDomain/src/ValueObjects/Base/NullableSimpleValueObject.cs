/*
 * Base for struct-backed value objects whose implicit conversion turns a null object into a null
 * T? instead of throwing.
 */
namespace Raltefen.Connector.Domain.ValueObjects.Base
{
    using System;
    using CSharpFunctionalExtensions;

    public class NullableSimpleValueObject<T>: SimpleValueObject<T> where T : struct, IComparable
    {
        protected NullableSimpleValueObject(T value) : base(value)
        {
        }
        
        public static implicit operator T?(NullableSimpleValueObject<T> valueObject)
        {
            return valueObject?.Value;
        }
    }
}
