/*
 * Phone number kept as exactly eleven digits, checked on construction.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using System.Text.RegularExpressions;
    using CSharpFunctionalExtensions;
    using Errors;

    public class Phone : SimpleValueObject<string>
    {
        public static readonly Regex Format =
            new("^\\d{11}$", RegexOptions.Compiled);

        public Phone(string value) : base(value)
        {
            if (!Format.IsMatch(value))
                throw new DomainException($"Номер телефона {value} имеет неверный формат");
        }

        public string Hide()
        {
            // Keeps the first digit and the last four: 77011234567 becomes +7******4567.
            return $"+{Value[0]}******{Value[7..]}";
        }

        public string Pretty()
        {
            // Formats 77011234567 as +7(701)123-45-67.
            return $"{long.Parse(Value):+#(###)###-##-##}";
        }
    }
}
