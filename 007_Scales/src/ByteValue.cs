/*
 * Wraps one byte as a one-byte encoded value. The implicit conversion lets frames assign plain
 * bytes, and ReadFrom takes the next byte of a stream.
 */
using System.IO;

internal class ByteValue : ValueBase<byte>
{
    public ByteValue(byte value) : base(value)
    {
    }

    protected override byte[] ComputeBytes()
    {
        return new[] { Value };
    }

    public static implicit operator ByteValue(byte value)
    {
        return new ByteValue(value);
    }

    public static ByteValue ReadFrom(Stream stream)
    {
        return new ByteValue((byte)stream.ReadByte());
    }
}
