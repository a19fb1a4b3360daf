/*
 * Decimal quantity limited to three fractional digits, with comparisons and with addition and
 * subtraction that round half away from zero. QuantityExtensions sums a sequence starting from
 * Zero.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Errors;

    public class Quantity : NullableValueObject<decimal>
    {
        /// <summary>
        /// Point(Currency unit) precision. 3 for Quantity
        /// </summary>
        public const int Precision = 3;

        public Quantity(decimal value) : base(value)
        {
            // Rejects rather than rounds: 1.2345 throws, while 1.234 and 2 pass.
            if (Math.Abs(NormalizeValue(value) - value) > 0)
                throw new DomainException(
                    $"Количество не должно содержать более {Precision} знаков после запятой");
        }

        /// <summary>
        /// Sums of valid quantities already fit three digits; rounding keeps the result within the
        /// constructor check.
        /// </summary>
        public static Quantity operator +(Quantity first, Quantity second) => new(NormalizeValue(first.Value + second.Value));

        public static Quantity operator -(Quantity first, Quantity second) => new(NormalizeValue(first.Value - second.Value));

        /// <summary>
        /// Negation keeps the digit count, so no rounding is needed.
        /// </summary>
        public static Quantity operator -(Quantity value) => new(-value.Value);
        
        public static bool operator >(Quantity first, Quantity second) => first.Value > second.Value;
        public static bool operator <(Quantity first, Quantity second) => first.Value < second.Value;
        /// <summary>
        /// Unlike Money, Quantity also defines &gt;= and &lt;=.
        /// </summary>
        public static bool operator >=(Quantity first, Quantity second) => first.Value >= second.Value;
        public static bool operator <=(Quantity first, Quantity second) => first.Value <= second.Value;

        private static decimal NormalizeValue(decimal value) =>
            Math.Round(value, Precision, MidpointRounding.AwayFromZero);

        public static readonly Quantity Zero = new(decimal.Zero);
    }

    public static class QuantityExtensions
    {
        /// <summary>
        /// Folds left from Quantity.Zero, so an empty sequence yields Zero.
        /// </summary>
        public static Quantity Sum<TSource>(this IEnumerable<TSource> source, Func<TSource, Quantity> selector)
            => source.Aggregate(Quantity.Zero, (money, item) => money + selector(item));
    }
}
