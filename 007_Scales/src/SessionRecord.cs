/*
 * Builds a session record whose segment list starts with a time-derived id and a byte count, then
 * the header fields and the label. The shorter constructor passes an empty label and stores the
 * response code's numeric value in the checksum slot.
 */
using System;
using System.Linq;

internal struct SessionRecord : IRecordSource {
    public SessionRecord(ushort sequence, CommandCode mode, ushort options, ushort capacity, byte kind, byte status, string label, ushort checksum) {
        // The id is the current tick count modulo int.MaxValue, so it stays below int.MaxValue,
        // and records created within the same tick share it.
        SessionId = (UIntValue)(uint)(DateTime.Now.Ticks % int.MaxValue);
        Sequence = (UShortValue)sequence;
        Mode = (ByteValue)(byte)mode;
        // The cast keeps only the low 8 bits of options, so 0x0102 becomes 0x02.
        Options = (ByteValue)(byte)options;
        Capacity = (UShortValue)capacity;
        Checksum = (UShortValue)checksum;
        Label = (PrefixedText)label;
        Kind = (ByteValue)kind;
        Status = (ByteValue)status;
        Reserved = (ByteValue)(byte)0;
    }

    public SessionRecord(ushort sequence, CommandCode mode, ushort options, ushort capacity, byte kind, byte status, ResponseCode code)
        : this(sequence, mode, options, capacity, kind, status, "", (ushort)code) {
    }

    public UIntValue SessionId { get; init; }

    public UShortValue TotalSize => (UShortValue)(ushort)new EncodedValue[] { Sequence, Reserved, Mode, Options, Capacity, Kind, Status, Checksum, Label }
        .SelectMany(segment => segment.GetBytes()).Count();

    public UShortValue Sequence { get; init; }
    public ByteValue Reserved { get; init; }
    public ByteValue Mode { get; init; }
    public ByteValue Options { get; init; }
    public UShortValue Capacity { get; init; }
    public ByteValue Kind { get; init; }
    public ByteValue Status { get; init; }
    public UShortValue Checksum { get; init; }
    public PrefixedText Label { get; init; }

    public EncodedValue[] GetSegments() {
        return new EncodedValue[] { SessionId, TotalSize, Sequence, Reserved, Mode, Options, Capacity, Kind, Status, Checksum, Label };
    }
}
