/*
 * Builds request packets for two protocol versions and serializes them to bytes. Factory methods
 * fix the code, address or subcommand fields and pad content to a 256-byte buffer, so packets from
 * the factories carry exactly 256 content bytes. ToBytes writes the code, then either subcommand
 * and parameter for protocol 1 or the address otherwise, then content, then a two-byte checksum
 * over all preceding bytes.
 */
using System;
using System.Collections.Generic;
using Raltefen.Connector.Scales.Rls.Protocol;

internal sealed record OutgoingPacket(
    RlsProtocolVersion ProtocolVersion,
    byte Code,
    ushort Address,
    ushort Subcommand, // not used in version 0
    uint Parameter, // not used in version 0
    byte[] Content
)
{
    public const int MaxContentLength = 256;

    public static OutgoingPacket CreateProtocol0(byte code, ushort address, byte[] content)
    {
        return new OutgoingPacket(
            RlsProtocolVersion.Protocol0, code, address, 0, 0,
            FillWithNullBytes(content)
        );
    }

    public static OutgoingPacket CreateProtocol1(ushort subcommand, uint parameter, byte[] content)
    {
        // strangely, protocol 1 does not allow addressing other scales
        return new OutgoingPacket(
            RlsProtocolVersion.Protocol1, 0xd2, 0, subcommand, parameter,
            FillWithNullBytes(content)
        );
    }

    public static OutgoingPacket CreateHandshake(byte[] content)
    {
        return new OutgoingPacket(
            RlsProtocolVersion.Protocol0, 14, 1, 0, 0, FillWithNullBytes(content)
        );
    }

    public byte[] ToBytes()
    {
        List<byte> result = new List<byte>
        {
            Code,
        };

        if (ProtocolVersion == RlsProtocolVersion.Protocol1)
        {
            result.AddRange(BitConverter.GetBytes(Subcommand));
            result.AddRange(BitConverter.GetBytes(Parameter));
        }
        else
        {
            result.AddRange(BitConverter.GetBytes(Address));
        }

        result.AddRange(Content);
        // The checksum covers code, header and padded content: protocol 0 sums 1+2+256=259 bytes
        // for a 261-byte packet, protocol 1 sums 263 for 265.
        result.AddRange(Checksum.ComputeChecksum(result.ToArray()));

        return result.ToArray();
    }

    private static byte[] FillWithNullBytes(byte[] content)
    {
        // Content over 256 bytes is rejected; shorter content is zero-padded, so an empty array
        // yields 256 zero bytes.
        if (content.Length > MaxContentLength)
        {
            throw new ArgumentException(
                $"RLS request content cannot exceed {MaxContentLength} bytes", nameof(content)
            );
        }

        byte[] buffer = new byte[MaxContentLength];
        Buffer.BlockCopy(content, 0, buffer, 0, content.Length);
        return buffer;
    }
}
