/*
 * Twelve-digit identifier string checked on construction; any other form, including spaces or
 * dashes, throws DomainException.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using System.Text.RegularExpressions;
    using CSharpFunctionalExtensions;
    using Errors;

    public class Xin : SimpleValueObject<string>
    {
        public static readonly Regex Format =
            new("^\\d{12}$", RegexOptions.Compiled);

        public Xin(string value) : base(value)
        {
            if (!Format.IsMatch(value))
                throw new DomainException($"ИИН\\БИН {value} имеет неверный формат");
        }
    }
}
