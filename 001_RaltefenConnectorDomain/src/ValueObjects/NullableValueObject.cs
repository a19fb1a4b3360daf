/*
 * Base classes for single-value objects whose implicit conversion maps a null object to null
 * instead of throwing: the generic class yields a nullable struct, the other a string.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using System;
    using CSharpFunctionalExtensions;

    public class NullableValueObject<T> : SimpleValueObject<T> where T : struct, IComparable
    {
        protected NullableValueObject(T value) : base(value)
        {
        }

        public static implicit operator T?(NullableValueObject<T> valueObject)
        {
            return valueObject?.Value;
        }
    }
    
    /// <summary>
    /// String variant: a null object converts to a null string.
    /// </summary>
    public class NullableValueObject : SimpleValueObject<string>
    {
        protected NullableValueObject(string value) : base(value)
        {
        }
        
        public static implicit operator string(NullableValueObject valueObject)
        {
            return valueObject?.Value;
        }
    }
}
