/*
 * Decimal amount limited to two fractional digits. The constructor rejects extra digits, while
 * every arithmetic operator rounds half away from zero before constructing, so results never fail
 * that check. MoneyExtensions sums sequences from Zero using these operators.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Errors;

    public class Money : NullableValueObject<decimal>
    {
        /// <summary>
        /// Point(Currency unit) precision. 2 for KZT (100 tiyn = 1 tenge)
        /// </summary>
        public const int Precision = 2;

        private static decimal NormalizeValue(decimal value) =>
            Math.Round(value, Precision, MidpointRounding.AwayFromZero);

        /// <summary>
        /// Shared by the arithmetic operators so their results always pass the precision check.
        /// </summary>
        private static Money CreateWithRound(decimal value) => new(NormalizeValue(value));

        public Money(decimal value) : base(value)
        {
            // Rejects instead of rounding: 1.005 normalizes to 1.01, differs, and throws; 1.50
            // passes.
            if (Math.Abs(NormalizeValue(value) - value) > 0)
                throw new DomainException(
                    $"{value}: cумма не должна содержать более {Precision} знаков после запятой");
        }

        public static Money operator +(Money first, Money second) =>
            CreateWithRound(first.Value + second.Value);

        public static Money operator -(Money first, Money second) =>
            CreateWithRound(first.Value - second.Value);

        /// <summary>
        /// Example: 10.00 / 3 gives 3.3333… which rounds to 3.33; a zero quantity throws
        /// DivideByZeroException.
        /// </summary>
        public static Money operator /(Money money, Quantity quantity) =>
            CreateWithRound(money.Value / quantity.Value);

        /// <summary>
        /// Example: 2.50 × 1.333 = 3.3325 rounds to 3.33.
        /// </summary>
        public static Money operator *(Money money, Quantity quantity) =>
            CreateWithRound(money.Value * quantity.Value);

        public static bool operator >(Money first, Money second) => first.Value > second.Value;
        public static bool operator <(Money first, Money second) => first.Value < second.Value;

        /// <summary>
        /// Negation keeps the digit count, so no rounding is needed.
        /// </summary>
        public static Money operator -(Money value) => new(-value.Value);
        
        /// <summary>
        /// Compares amounts only, so 1.0 equals 1.00, and null equals only null.
        /// </summary>
        public static bool operator ==(Money a, Money b)
        {
            if (a is null && b is null)
                return true;
            
            if (a is null || b is null)
                return false;

            return a.Value == b.Value;
        }

        public static bool operator !=(Money a, Money b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Seed for the Money Sum overload.
        /// </summary>
        public static readonly Money Zero = new(decimal.Zero);
    }

    public static class MoneyExtensions
    {
        /// <summary>
        /// Folds left from Zero, so an empty sequence yields Zero; the PositiveMoney overload uses
        /// PositiveMoney's own + and seed.
        /// </summary>
        public static Money Sum<TSource>(this IEnumerable<TSource> source, Func<TSource, Money> selector)
             => source.Aggregate(Money.Zero, (money, item) => money + selector(item));

        public static PositiveMoney Sum<TSource>(this IEnumerable<TSource> source, Func<TSource, PositiveMoney> selector)
            => source.Aggregate(PositiveMoney.Zero, (money, item) => money + selector(item));
    }
}
