using CSharpFunctionalExtensions;
using Raltefen.Connector.Scales.Common;

namespace Raltefen.Connector.Scales.Rls.Protocol;

/// <summary>
/// Sends one packet and takes the scale's reply, one datagram of any length.
/// </summary>
internal sealed class PacketExchange
{
    public PacketExchange(ProtocolSerializer serializer)
    {
        Serializer = serializer;
    }

    public ProtocolSerializer Serializer { get; }

    public async Task<Result<byte[]>> Send(IScaleConnection connection, OutgoingPacket packet, CancellationToken ct)
    {
        var writeResult = await connection.WriteBytes(packet.ToBytes(), ct);
        if (writeResult.IsFailure)
            return writeResult.ConvertFailure<byte[]>();

        return await connection.ReadBytes(int.MaxValue, ct);
    }
}
