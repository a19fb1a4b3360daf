/*
 * Joins ASCII command byte arrays into one buffer, each followed by the platform newline, and
 * writes the buffer with a single call; an empty list writes nothing.
 */
using System.Text;

namespace Raltefen.Connector.LabelPrinters.Protocols;

internal static class AsciiCommandWriter
{
    public static void Write(Stream stream, IReadOnlyList<byte[]> commands)
    {
        if (commands.Count == 0)
        {
            return;
        }

        var newline = Encoding.ASCII.GetBytes(Environment.NewLine);
        // Example: commands of 3 and 5 bytes with a two-byte newline give a 12-byte buffer.
        var buffer = new byte[commands.Sum(command => command.Length + newline.Length)];

        var offset = 0;
        foreach (var command in commands)
        {
            Buffer.BlockCopy(command, 0, buffer, offset, command.Length);
            offset += command.Length;
            Buffer.BlockCopy(newline, 0, buffer, offset, newline.Length);
            offset += newline.Length;
        }

        stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Returns a new array holding first's bytes followed by second's.
    /// </summary>
    public static byte[] Concat(byte[] first, byte[] second)
    {
        var result = new byte[first.Length + second.Length];
        Buffer.BlockCopy(first, 0, result, 0, first.Length);
        Buffer.BlockCopy(second, 0, result, first.Length, second.Length);
        return result;
    }
}
