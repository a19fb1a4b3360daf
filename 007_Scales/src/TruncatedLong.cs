/*
 * Keeps the first length bytes of a long's eight-byte form, so 0x123456 with length 3 becomes 56
 * 34 12 on little-endian machines.
 */
using System;
using System.Linq;

internal class TruncatedLong : EncodedValue
{
    private readonly long value;
    private readonly int length;

    public TruncatedLong(long value, int length)
    {
        this.value = value;
        this.length = length;
    }

    protected override byte[] ComputeBytes()
    {
        return BitConverter.GetBytes(value).Take(length).ToArray();
    }
}
