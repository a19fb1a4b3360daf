/*
 * String value object compared by value, with no format check.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using CSharpFunctionalExtensions;

    public class SerialNumber : SimpleValueObject<string>
    {
        public SerialNumber(string value) : base(value)
        {
        }
    }
}
