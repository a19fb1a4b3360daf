/*
 * Adds every byte and returns the sum modulo 65536 in platform byte order.
 */
using System.Linq;

internal static class Checksum
{
    public static byte[] ComputeChecksum(byte[] data)
    {
        int sum = data.Aggregate(0, (current, b) => current + b);
        return System.BitConverter.GetBytes((ushort) (sum % 65536));
    }
}
