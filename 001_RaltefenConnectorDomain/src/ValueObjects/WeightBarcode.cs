/*
 * Seven-digit barcode part split into a two-digit prefix and a five-digit remainder; any other
 * format throws ArgumentOutOfRangeException, not DomainException.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using System;
    using System.Text.RegularExpressions;
    using CSharpFunctionalExtensions;

    public class WeightBarcode : SimpleValueObject<string>
    {
        public static readonly Regex Format =
            new("^\\d{7}$", RegexOptions.Compiled);

        public WeightBarcode(string value) : base(value)
        {
            if (!Format.IsMatch(value))
                throw new ArgumentOutOfRangeException(nameof(WeightBarcode), "Штрих-код " + value + " имеет неверный формат");
        }

        public int GetPrefix()
            => int.Parse(Value.Substring(0, 2));

        /// <summary>
        /// For 2012345, GetPrefix returns 20 and this returns 12345; int.Parse drops leading zeros,
        /// so 2000123 gives 123.
        /// </summary>
        public int WithoutPrefix()
            => int.Parse(Value.Substring(2, 5));
    }
}
