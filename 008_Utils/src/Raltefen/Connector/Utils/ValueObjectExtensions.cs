/*
 * Turns a nullable struct into a SimpleValueObject through a caller-supplied factory, giving null
 * or a supplied fallback when the value is absent.
 */
using CSharpFunctionalExtensions;
using System;

namespace Raltefen.Connector.Utils;

public static class ValueObjectExtensions
{
    public static TValueObject ToValueObject<TValueObject, TValue>(this TValue? value, Func<TValue, TValueObject> factory) 
        where TValueObject : SimpleValueObject<TValue>
        where TValue : struct, IComparable
    {
        if (!value.HasValue)
        {
            // TValueObject is a class type, so this returns null without calling the factory.
            return default;
        }

        return factory(value.Value);
    }

    public static TValueObject ToValueObject<TValueObject, TValue>(this TValue? value, Func<TValue, TValueObject> factory, TValueObject defaultValue)
        where TValueObject : SimpleValueObject<TValue>
        where TValue : struct, IComparable
    {
        if (!value.HasValue)
        {
            // The fallback is returned as is, without passing through the factory.
            return defaultValue;
        }

        return factory(value.Value);
    }
}
