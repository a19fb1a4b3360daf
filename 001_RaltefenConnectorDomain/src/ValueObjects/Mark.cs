/*
 * Wraps a marking code string and rejects any longer than MaxLength (255) characters with
 * DomainException; exactly 255 is accepted.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using CSharpFunctionalExtensions;
    using Errors;

    public class Mark : SimpleValueObject<string>
    {
        public const int MaxLength = 255;

        public Mark(string value) : base(value)
        {
            if (value.Length > MaxLength)
                throw new DomainException($"Длина кода маркировки не может быть более {MaxLength} символов");
        }
    }
}
