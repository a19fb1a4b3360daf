namespace Raltefen.Connector.Scales.Rls.Protocol;

/// <summary>
/// An RLS command: the packets it goes as within a session, and how its reply is read.
/// </summary>
internal abstract class RlsCommand
{
    public abstract string CommandName { get; }

    public abstract OutgoingPacket[] SerializePackets(DeviceSession session);

    public virtual T DeserializeResponse<T>(DeviceSession session, byte[] response) where T : class, new() =>
        session.Serializer.Deserialize<T>(response);
}
