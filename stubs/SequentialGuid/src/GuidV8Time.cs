// Stand-in for the SequentialGuid package (not served on NuGet here): only GuidV8Time.NewGuid().
// Gives RFC 9562 version 8 GUIDs whose leading 60 bits are the UTC time in 100 ns ticks, so ids
// created later sort after earlier ones (as strings, as bytes and by Guid.CompareTo); the rest is random.
using System.Security.Cryptography;

namespace SequentialGuid;

public static class GuidV8Time
{
    private static readonly object Gate = new();
    private static long _lastTicks;

    public static Guid NewGuid()
    {
        long ticks;
        lock (Gate)
        {
            ticks = DateTime.UtcNow.Ticks;
            if (ticks <= _lastTicks)
                ticks = _lastTicks + 1;
            _lastTicks = ticks;
        }

        Span<byte> bytes = stackalloc byte[16];
        RandomNumberGenerator.Fill(bytes[8..]);
        // 60 bits of ticks: 48 bits, then the version nibble, then 12 bits.
        var t = (ulong)ticks & 0x0FFF_FFFF_FFFF_FFFFUL;
        bytes[0] = (byte)(t >> 52);
        bytes[1] = (byte)(t >> 44);
        bytes[2] = (byte)(t >> 36);
        bytes[3] = (byte)(t >> 28);
        bytes[4] = (byte)(t >> 20);
        bytes[5] = (byte)(t >> 12);
        bytes[6] = (byte)(0x80 | ((t >> 8) & 0x0F));
        bytes[7] = (byte)t;
        bytes[8] = (byte)(0x80 | (bytes[8] & 0x3F));
        return new Guid(bytes, bigEndian: true);
    }
}
