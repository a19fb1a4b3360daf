/*
 * Splits a document number into an optional prefix and a numeric part: "INV-42" gives prefix "INV"
 * and number 42, while "42" gives no prefix. Split is capped at two parts, so in "A-B-3" the text
 * "B-3" reaches long.Parse and throws. The second constructor builds the text from its parts.
 */
using CSharpFunctionalExtensions;
using System;

namespace Raltefen.Connector.Domain.ValueObjects
{
    public class DocumentNumber : SimpleValueObject<string>
    {
        public const string Separator = "-";
        public string? Prefix { get; protected set; } = null!;
        public long Number { get; protected set; }

        public bool HasPrefix => Prefix is not null;

        public DocumentNumber(string value) : base(value)
        {
            if (value.Contains(Separator))
            {
                var splitted = value.Split(Separator, 2);
                Prefix = splitted[0];
                Number = long.Parse(splitted[1]);

                return;
            }

            Prefix = null;
            Number = long.Parse(value);
        }

        public DocumentNumber(string prefix, long number) : base($"{prefix}{Separator}{number}")
        {
            Prefix = prefix;
            Number = number;
        }
    }
}
