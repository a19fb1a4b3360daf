/*
 * Encodes a signed 32-bit integer as four bytes in the platform's byte order, and ReadFrom decodes
 * the next four stream bytes the same way.
 */
using System;
using System.IO;

internal class IntValue : ValueBase<int>
{
    public IntValue(int value) : base(value)
    {
    }

    protected override byte[] ComputeBytes()
    {
        return BitConverter.GetBytes(Value);
    }

    public static implicit operator IntValue(int value)
    {
        return new IntValue(value);
    }

    public static IntValue ReadFrom(Stream stream)
    {
        var buffer = new byte[4];
        stream.Read(buffer, 0, 4);
        return new IntValue(BitConverter.ToInt32(buffer, 0));
    }
}
