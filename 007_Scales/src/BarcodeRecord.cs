/*
 * Lays out one barcode record as ordered encoded segments: an identifier, a byte count, then code,
 * value, flags and a constant capacity value, with unset segments dropped.
 */
using System.Linq;

internal struct BarcodeRecord : IRecordSource {
    private readonly UIntValue recordId;
    private readonly TruncatedLong code;
    private readonly UIntValue value;
    private readonly TextValue flags;

    public UIntValue RecordId {
        get => recordId;
        init => recordId = value;
    }

    /// <summary>
    /// Counts only the bytes of the four segments after it, not RecordId or itself; a null segment
    /// adds nothing, so a record with only Code set measures Code alone.
    /// </summary>
    public UShortValue TotalSize => (UShortValue)(ushort)new EncodedValue[] { Code, Value, Flags, FixedCapacity }
        .Where(segment => segment != null).OfType<EncodedValue>()
        .SelectMany(segment => segment.GetBytes()).Count();

    public TruncatedLong Code {
        get => code;
        init => code = value;
    }

    public UIntValue Value {
        get => this.value;
        init => this.value = value;
    }

    public TextValue Flags {
        get => flags;
        init => flags = value;
    }

    public UIntValue FixedCapacity => (UIntValue)1000u;

    public EncodedValue[] GetSegments() {
        return new EncodedValue[] { RecordId, TotalSize, Code, Value, Flags, FixedCapacity }
            .Where(segment => segment != null).OfType<EncodedValue>().ToArray();
    }
}
