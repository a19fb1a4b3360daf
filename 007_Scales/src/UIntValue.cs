/*
 * Encodes an unsigned 32-bit integer as four bytes in the platform's byte order, and ReadFrom
 * decodes the next four stream bytes the same way. For example, 1 is 01 00 00 00 on little-endian.
 */
using System;
using System.IO;

internal class UIntValue : ValueBase<uint>
{
    public UIntValue(uint value) : base(value)
    {
    }

    protected override byte[] ComputeBytes()
    {
        return BitConverter.GetBytes(Value);
    }

    public static implicit operator UIntValue(uint value)
    {
        return new UIntValue(value);
    }

    public static UIntValue ReadFrom(Stream stream)
    {
        var buffer = new byte[4];
        stream.Read(buffer, 0, 4);
        return new UIntValue(BitConverter.ToUInt32(buffer, 0));
    }
}
