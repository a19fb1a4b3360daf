/*
 * Validates and holds a numeric barcode string. The public constructor accepts a 14-, 13-, 8- or
 * 12-digit code whose last digit matches its modulo-10 check digit, or a weight code, and
 * otherwise throws a DomainException. Each length-specific validator first matches its regex, then
 * checks the length and parse, then computes the check digit. NotValidated bypasses all of this,
 * and CanBePartOfBarcode pre-checks partial input.
 */
using Raltefen.Connector.Domain.Errors;
using CSharpFunctionalExtensions;
using System.Text.RegularExpressions;

namespace Raltefen.Connector.Domain.ValueObjects
{
    public class Barcode : SimpleValueObject<string>
    {
        /// <summary>
        /// Allows zero to fourteen digits, so it matches incomplete input as well as full codes.
        /// </summary>
        public static readonly Regex GeneralFormat = new("^\\d{0,14}$", RegexOptions.Compiled);
        public static readonly Regex EAN14Format = new("^\\d{14}$", RegexOptions.Compiled);
        public static readonly Regex EAN13Format = new("^\\d{13}$", RegexOptions.Compiled);
        public static readonly Regex EAN8Format = new("^\\d{8}$", RegexOptions.Compiled);
        public static readonly Regex UPCAFormat = new("^\\d{12}$", RegexOptions.Compiled);
        /// <summary>
        /// Expands to the digits 27 followed by exactly five digits, so a weight code is seven
        /// characters long, for example "2712345", and carries no check digit.
        /// </summary>
        public static readonly Regex HasWeightFormat = new($"^{WeightPrefix}\\d{{5}}$", RegexOptions.Compiled);

        public const int WeightPrefix = 27;
        public const int MaxLength = 14;

        private const int EAN14Length = 14;
        private const int EAN13Length = 13;
        private const int EAN8Length = 8;
        private const int UPCALength = 12;

        public Barcode(string value) : base(value)
        {
            // The checks short-circuit in this order. A seven-character weight code fails every
            // length pattern and is accepted only by the last test.
            if (EAN14Validate(value) || EAN13Validate(value) ||
                    EAN8Validate(value) || UPCAValidate(value) || HasWeightFormat.IsMatch(value))
            {
                return;
            }

            throw new DomainException(string.Format(Messages.BarcodeHasInvalidFormat, value));
        }

        /// <summary>
        /// Skips every format and check-digit test, so NotValidated can wrap a string the public
        /// constructor would reject.
        /// </summary>
        private Barcode(string value, bool validate) : base(value)
        { }

        public static bool EAN14Validate(string value)
        {
            if (!EAN14Format.IsMatch(value))
            {
                return false;
            }

            return ValidateFormat(value, EAN14Length) && ValidateCheckDigit(value, EAN14Length, false);
        }

        public static bool EAN13Validate(string value)
        {
            if (!EAN13Format.IsMatch(value))
            {
                return false;
            }

            return ValidateFormat(value, EAN13Length) && ValidateCheckDigit(value, EAN13Length, true);
        }

        private bool EAN8Validate(string value)
        {
            if (!EAN8Format.IsMatch(value))
            {
                return false;
            }

            return ValidateFormat(value, EAN8Length) && ValidateCheckDigit(value, EAN8Length, false);
        }

        private bool UPCAValidate(string value)
        {
            if (!UPCAFormat.IsMatch(value))
            {
                return false;
            }

            return ValidateFormat(value, UPCALength) && ValidateCheckDigit(value, UPCALength, false);
        }

        private static bool ValidateFormat(string value, int length)
        {
            // .NET's \d also matches non-ASCII Unicode digits, but long.TryParse accepts only 0-9,
            // so this keeps each value[i] - '0' in the range 0 to 9. Fourteen digits always fit in
            // a long.
            if (string.IsNullOrEmpty(value) || value.Length != length)
            {
                return false;
            }

            return long.TryParse(value, out var _);
        }

        /// <summary>
        /// Weights alternate between 1 and 3 over every digit except the last. With isEvenMethod
        /// true, index 0 gets weight 1; with false, index 0 gets weight 3. For "1234567890128"
        /// (EAN-13), the weighted sum of the first twelve digits is 1+6+3+12+5+18+7+24+9+0+1+6 =
        /// 92, so the check digit is 10 - 2 = 8, which matches the last digit.
        /// </summary>
        private static bool ValidateCheckDigit(string value, int length, bool isEvenMethod)
        {
            var sum = 0;
            for (int i = 0; i < length - 1; i++)
            {
                sum += (value[i] - '0') * (i % 2 == 1 ? isEvenMethod ? 3 : 1 : isEvenMethod ? 1 : 3);
            }

            var residual = sum % 10;
            var checkDigit = 10 - residual;
            // A residual of 0 gives 10, which is folded back to 0, so a sum such as 90 needs a
            // check digit of 0.
            if (checkDigit == 10)
            {
                checkDigit = 0;
            }

            return checkDigit == value[length - 1] - '0';
        }

        public bool HasWeight() => HasWeightFormat.IsMatch(Value);

        public static Barcode NotValidated(string barcode) => new Barcode(barcode, false);

        /// <summary>
        /// Null and empty return true before IsMatch is called, since Regex.IsMatch throws on null.
        /// </summary>
        public static bool CanBePartOfBarcode(string barcode)
        {
            if (string.IsNullOrEmpty(barcode))
            {
                return true;
            }
            return GeneralFormat.IsMatch(barcode);
        }
    }
}
