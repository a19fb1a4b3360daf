namespace Raltefen.Connector.Scales.Rls.Protocol;

/// <summary>
/// An open exchange with an RLS scale: the packet layout the scale answered the handshake with,
/// and the serializer for the records the commands carry.
/// </summary>
internal sealed class DeviceSession
{
    public DeviceSession(RlsProtocolVersion protocolVersion, ProtocolSerializer serializer)
    {
        ProtocolVersion = protocolVersion;
        Serializer = serializer;
    }

    public RlsProtocolVersion ProtocolVersion { get; }

    public ProtocolSerializer Serializer { get; }

    /// <summary>
    /// Version 0 puts the record number in the address field, version 1 sends the code as the
    /// subcommand and the record number as the parameter.
    /// </summary>
    public OutgoingPacket CreatePacket(byte code, uint recordNumber, byte[] content) =>
        ProtocolVersion == RlsProtocolVersion.Protocol1
            ? OutgoingPacket.CreateProtocol1(code, recordNumber, content)
            : OutgoingPacket.CreateProtocol0(code, (ushort)recordNumber, content);
}
