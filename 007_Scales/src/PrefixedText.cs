/*
 * Encodes text in code page 1251 behind a two-byte length prefix and reads it back the same way.
 * As in TextValue, Value gives the character count.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

internal class PrefixedText : ValueBase<string>
{
    public new int Value => base.Value.Length;

    public PrefixedText(string value) : base(value)
    {
    }

    protected override byte[] ComputeBytes()
    {
        // Code page 1251 uses one byte per character, so the count equals the text byte count.
        // "Hi" becomes 02 00 48 69 on a little-endian machine.
        var lengthBytes = BitConverter.GetBytes((ushort)base.Value.Length);
        var textBytes = Encoding.GetEncoding(1251).GetBytes(base.Value);
        return lengthBytes.Concat(textBytes).ToArray();
    }

    public static implicit operator PrefixedText(string value)
    {
        return new PrefixedText(value);
    }

    public static PrefixedText ReadFrom(Stream stream)
    {
        var lengthBuffer = new byte[2];
        stream.Read(lengthBuffer, 0, 2);
        var length = BitConverter.ToUInt16(lengthBuffer, 0);
        var textBuffer = new byte[length];
        var offset = 0;
        // Stream.Read may return fewer bytes than asked, so this loops until the full length
        // arrives or the stream ends. Bytes never read stay zero and are decoded too.
        while (offset < length)
        {
            var read = stream.Read(textBuffer, offset, length - offset);
            if (read == 0)
                break;
            offset += read;
        }
        return new PrefixedText(Encoding.GetEncoding(1251).GetString(textBuffer));
    }
}
