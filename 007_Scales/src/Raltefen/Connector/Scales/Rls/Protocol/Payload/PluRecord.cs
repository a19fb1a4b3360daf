namespace Raltefen.Connector.Scales.Rls.Protocol.Payload;

/// <summary>
/// A goods record as the PLU command carries it. UnitPrice is the price in the scale's price units
/// (see ScaleFactor); ItemCode and Prefix are the two parts of the weight barcode.
/// </summary>
internal sealed class PluRecord
{
    [ProtocolField(Order = 0, Length = 4, SerializerType = DataFormat.Binary)]
    public uint PluNumber { get; set; }

    [ProtocolField(Order = 1, Length = 4, SerializerType = DataFormat.Binary)]
    public uint ItemCode { get; set; }

    [ProtocolField(Order = 2, Length = 1, SerializerType = DataFormat.Binary)]
    public byte Prefix { get; set; }

    [ProtocolField(Order = 3, Length = 4, SerializerType = DataFormat.Binary)]
    public uint UnitPrice { get; set; }

    [ProtocolField(Order = 4, Length = 2, SerializerType = DataFormat.Binary)]
    public ushort ShelfDays { get; set; }

    [ProtocolField(Order = 5, Length = 100, SerializerType = DataFormat.Text)]
    public string Name { get; set; } = string.Empty;
}

/// <summary>
/// A hot-key slot and the PLU it calls.
/// </summary>
internal sealed class HotKeyRecord
{
    [ProtocolField(Order = 0, Length = 2, SerializerType = DataFormat.Binary)]
    public ushort Key { get; set; }

    [ProtocolField(Order = 1, Length = 4, SerializerType = DataFormat.Binary)]
    public uint PluNumber { get; set; }
}
