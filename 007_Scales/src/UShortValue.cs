/*
 * Encodes an unsigned 16-bit integer as two bytes in the platform's byte order, and ReadFrom
 * decodes the next two stream bytes back. For example, 300 is 2C 01 on little-endian.
 */
using System;
using System.IO;

internal class UShortValue : ValueBase<ushort>
{
    public UShortValue(ushort value) : base(value)
    {
    }

    protected override byte[] ComputeBytes()
    {
        return BitConverter.GetBytes(Value);
    }

    public static implicit operator UShortValue(ushort value)
    {
        return new UShortValue(value);
    }

    public static UShortValue ReadFrom(Stream stream)
    {
        var buffer = new byte[2];
        stream.Read(buffer, 0, 2);
        return new UShortValue(BitConverter.ToUInt16(buffer, 0));
    }
}
