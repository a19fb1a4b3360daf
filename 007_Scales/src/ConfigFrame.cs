/*
 * Describes a configuration record as a sequence of encoded segments: a fixed version, a two-byte
 * payload length, then the timestamp, the texts and a fixed width byte. Callers set the optional
 * parts through init accessors. Parts left null are skipped both when the length is counted and
 * when GetSegments lists what to send. PayloadLength is recomputed from the current parts on every
 * read, so it matches the segments that follow it.
 */
using System.Linq;

internal struct ConfigFrame : IRecordSource
{
    private readonly DateValue timestamp;
    private readonly TextValue label;
    private readonly TextValue title;
    private readonly TextValue subtitle;
    private readonly TextValue note;
    private readonly TextValue vendor;
    private readonly TextValue model;
    private readonly TextValue serial;
    private readonly TextValue firmware;
    private readonly TextValue owner;
    private readonly TextValue location;
    private readonly TextValue comment;

    public UIntValue Version => 1u;

    /// <summary>
    /// Counts the encoded bytes of every non-null part after the length field itself. For example,
    /// a timestamp (6 bytes), a two-letter label (2 ASCII bytes) and the width (1 byte) give 9.
    /// </summary>
    public UShortValue PayloadLength
    {
        get
        {
            var parts = new EncodedValue[] { Timestamp, Label, Width, Title, Subtitle, Note, Vendor, Model, Serial, Firmware, Owner, Location, Comment };
            return (ushort)parts.Where(part => part != null).SelectMany(part => part.GetBytes()).Count();
        }
    }

    public DateValue Timestamp
    {
        readonly get => timestamp;
        init => timestamp = value;
    }

    public TextValue Label
    {
        readonly get => label;
        init => label = value;
    }

    public ByteValue Width => (byte)4;

    public TextValue Title
    {
        readonly get => title;
        init => title = value;
    }

    public TextValue Subtitle
    {
        readonly get => subtitle;
        init => subtitle = value;
    }

    public TextValue Note
    {
        readonly get => note;
        init => note = value;
    }

    public TextValue Vendor
    {
        readonly get => vendor;
        init => vendor = value;
    }

    public TextValue Model
    {
        readonly get => model;
        init => model = value;
    }

    public TextValue Serial
    {
        readonly get => serial;
        init => serial = value;
    }

    public TextValue Firmware
    {
        readonly get => firmware;
        init => firmware = value;
    }

    public TextValue Owner
    {
        readonly get => owner;
        init => owner = value;
    }

    public TextValue Location
    {
        readonly get => location;
        init => location = value;
    }

    public TextValue Comment
    {
        readonly get => comment;
        init => comment = value;
    }

    public EncodedValue[] GetSegments()
    {
        // Version and PayloadLength come first and are never null, so every record starts with
        // their 4 + 2 bytes.
        var segments = new EncodedValue[] { Version, PayloadLength, Timestamp, Label, Width, Title, Subtitle, Note, Vendor, Model, Serial, Firmware, Owner, Location, Comment };
        return segments.Where(segment => segment != null).OfType<EncodedValue>().ToArray();
    }
}
