/*
 * Encodes a string as ASCII bytes, one per character. Value hides the base and returns the
 * character count, while base.Value keeps the string.
 */
using System.Text;

internal class TextValue : ValueBase<string>
{
    public new int Value => base.Value.Length;

    public TextValue(string value) : base(value)
    {
    }

    protected override byte[] ComputeBytes()
    {
        return Encoding.ASCII.GetBytes(base.Value);
    }

    public static implicit operator TextValue(string value)
    {
        return new TextValue(value);
    }
}
