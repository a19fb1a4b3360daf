/*
 * Wraps a localizable text as an address. ToString returns an empty string while Text is still
 * null.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    public class Address
    {
        public LocalizableString Text { get; protected set; } = null!;

        protected Address()
        { }

        public Address(LocalizableString text)
        {
            Text = text;
        }

        public override string ToString()
        {
            return Text?.ToString() ?? string.Empty;
        }
    }
}
