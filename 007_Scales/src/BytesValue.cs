/// <summary>
/// Uses a byte array as its own encoding, so GetBytes hands back the very array it was given.
/// </summary>
internal class BytesValue : ValueBase<byte[]>
{
    public BytesValue(byte[] value) : base(value)
    {
    }

    protected override byte[] ComputeBytes()
    {
        return Value;
    }

    public static implicit operator BytesValue(byte[] value)
    {
        return new BytesValue(value);
    }
}
