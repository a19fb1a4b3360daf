/*
 * Money that rejects negative amounts; its operators round like Money and return PositiveMoney
 * wherever the result cannot go below zero.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using System;
    using Errors;

    public class PositiveMoney : Money
    {
        public PositiveMoney(decimal value) : base(value)
        {
            // Zero is allowed; the base constructor runs first, so a precision error is reported
            // before a sign error.
            if (value < 0)
                throw new DomainException("Сумма денег должна быть положительной");
        }

        private static PositiveMoney CreatePositiveMoneyWithRound(decimal value) =>
            new (Math.Round(value, Precision, MidpointRounding.AwayFromZero));

        private static Money CreateMoneyWithRound(decimal value) =>
            new (Math.Round(value, Precision, MidpointRounding.AwayFromZero));

        public static PositiveMoney operator +(PositiveMoney first, PositiveMoney second) =>
            CreatePositiveMoneyWithRound(first.Value + second.Value);

        public static PositiveMoney operator *(PositiveMoney money, Quantity quantity) =>
            CreatePositiveMoneyWithRound(money.Value * quantity.Value);

        /// <summary>
        /// Subtraction can go negative, so it falls back to Money: 5.00 - 7.50 gives Money -2.50,
        /// while 7.50 - 5.00 gives PositiveMoney 2.50.
        /// </summary>
        public static Money operator -(PositiveMoney first, PositiveMoney second)
        {
            var difference = first.Value - second.Value;
            
            if (difference < 0)
                return CreateMoneyWithRound(difference);
            
            return CreatePositiveMoneyWithRound(difference);
        }

        public static PositiveMoney operator /(PositiveMoney money, Quantity quantity) =>
            CreatePositiveMoneyWithRound(money.Value / quantity.Value);

        /// <summary>
        /// Hides Money.Zero so the seed of the PositiveMoney Sum overload has the right type.
        /// </summary>
        public static new readonly PositiveMoney Zero = new(decimal.Zero);
    }
}
