/*
 * Describes a measurement record as encoded segments: an identifier, a two-byte total length, a
 * one-byte prefix length, a 32-bit flags word, then the optional fields and two length-prefixed
 * texts. The two length fields and the flags word are derived on each read from whichever fields
 * are non-null. The flags word records which optional fields are present, and GetSegments drops
 * the null ones.
 */
using System;
using System.Collections;
using System.Linq;

internal struct MeasurementFrame : IRecordSource
{
    private readonly UIntValue identifier;
    private readonly TextValue code;
    private readonly TextValue name;
    private readonly UIntValue serial;
    private readonly UIntValue counter;
    private readonly UIntValue reference;
    private readonly ByteValue status;
    private readonly UShortValue sequence;
    private readonly ByteValue mode;
    private readonly ByteValue unit;
    private readonly DateValue date;
    private readonly UIntValue total;
    private readonly TextValue comment;
    private readonly ByteValue checksum;
    private readonly PrefixedText notes;
    private readonly PrefixedText footer;

    public UIntValue Identifier
    {
        readonly get => identifier;
        init => identifier = value;
    }

    /// <summary>
    /// Counts everything from PrefixLength through Footer, but not Identifier or this field. With
    /// only Code "AB" and Date set, it is 1 + 4 + 2 + 6 = 13.
    /// </summary>
    public UShortValue TotalLength
    {
        get
        {
            var parts = new EncodedValue[] { PrefixLength, Flags, Code, Name, Serial, Counter, Reference, Status, Sequence, Mode, Unit, Date, Total, Comment, Checksum, Notes, Footer };
            return (ushort)parts.Where(part => part != null).SelectMany(part => part.GetBytes()).Count();
        }
    }

    /// <summary>
    /// Counts Flags through Checksum and leaves out Notes and Footer. Flags is never null, so the
    /// value is at least 4, and Code "AB" with Date gives 4 + 2 + 6 = 12.
    /// </summary>
    public ByteValue PrefixLength
    {
        get
        {
            var parts = new EncodedValue[] { Flags, Code, Name, Serial, Counter, Reference, Status, Sequence, Mode, Unit, Date, Total, Comment, Checksum };
            return (byte)parts.Where(part => part != null).SelectMany(part => part.GetBytes()).Count();
        }
    }

    /// <summary>
    /// Bits 0–3 hold the low four bits of the Code text length (Code.Value is that length). Bits
    /// 4–15 mark, in list order, which of Name through Checksum are non-null, and the upper two
    /// bytes stay zero.
    /// </summary>
    public UIntValue Flags
    {
        get
        {
            var codeLength = (byte)(Code?.Value ?? 0);
            var lengthBits = new BitArray(new[] { codeLength }).OfType<bool>().Take(4).ToArray();
            var presenceBits = new EncodedValue[] { Name, Serial, Counter, Reference, Status, Sequence, Mode, Unit, Date, Total, Comment, Checksum }
                .Select(part => part != null)
                .ToArray();
            // For Code "12345" with Name and Date set, length 5 sets bits 0 and 2. Name sets bit
            // 4, and Date, ninth in the list, sets bit 12, giving 5 + 16 + 4096 = 4117.
            var bits = new BitArray(lengthBits.Concat(presenceBits).ToArray());
            var bytes = new byte[4];
            bits.CopyTo(bytes, 0);
            return BitConverter.ToUInt32(bytes, 0);
        }
    }

    public TextValue Code
    {
        readonly get => code;
        init => code = value;
    }

    public TextValue Name
    {
        readonly get => name;
        init => name = value;
    }

    public UIntValue Serial
    {
        readonly get => serial;
        init => serial = value;
    }

    public UIntValue Counter
    {
        readonly get => counter;
        init => counter = value;
    }

    public UIntValue Reference
    {
        readonly get => reference;
        init => reference = value;
    }

    public ByteValue Status
    {
        readonly get => status;
        init => status = value;
    }

    public UShortValue Sequence
    {
        readonly get => sequence;
        init => sequence = value;
    }

    public ByteValue Mode
    {
        readonly get => mode;
        init => mode = value;
    }

    public ByteValue Unit
    {
        readonly get => unit;
        init => unit = value;
    }

    public DateValue Date
    {
        readonly get => date;
        init => date = value;
    }

    public UIntValue Total
    {
        readonly get => total;
        init => total = value;
    }

    public TextValue Comment
    {
        readonly get => comment;
        init => comment = value;
    }

    public ByteValue Checksum
    {
        readonly get => checksum;
        init => checksum = value;
    }

    public PrefixedText Notes
    {
        readonly get => notes;
        init => notes = value;
    }

    public PrefixedText Footer
    {
        readonly get => footer;
        init => footer = value;
    }

    public EncodedValue[] GetSegments()
    {
        // The derived fields are recomputed here, so their values match the optional fields listed
        // after them.
        var segments = new EncodedValue[] { Identifier, TotalLength, PrefixLength, Flags, Code, Name, Serial, Counter, Reference, Status, Sequence, Mode, Unit, Date, Total, Comment, Checksum, Notes, Footer };
        return segments.Where(segment => segment != null).OfType<EncodedValue>().ToArray();
    }
}
