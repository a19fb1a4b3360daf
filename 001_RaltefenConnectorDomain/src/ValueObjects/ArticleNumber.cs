/*
 * Holds an article number and throws a DomainException from the constructor when the value is
 * longer than MaxLength: 40 characters pass, 41 fail.
 */
using Raltefen.Connector.Domain.Errors;

namespace Raltefen.Connector.Domain.ValueObjects
{
    public class ArticleNumber : NullableValueObject
    {
        public const int MaxLength = 40;

        public ArticleNumber(string value) : base(value)
        {
            if (value.Length > MaxLength)
            {
                throw new DomainException($"Длина артикула не может быть более {MaxLength} символов");
            }
        }
    }
}
