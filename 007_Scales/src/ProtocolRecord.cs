using Raltefen.Connector.Scales.Rls.Protocol;

/// <summary>
/// Fixed-layout record whose fields are ordered by e and sized by g bytes; f picks binary, text or
/// raw encoding. Raw array fields are expected to hold exactly g bytes, and because this is a
/// struct, copies share those arrays by reference.
/// </summary>
internal struct ProtocolRecord
{
    [ProtocolFieldAttribute(e = 0, g = 1, f = DataFormat.Binary)]
    public int Day { get; set; }

    [ProtocolFieldAttribute(e = 1, g = 1, f = DataFormat.Binary)]
    public int Month { get; set; }

    [ProtocolFieldAttribute(e = 2, g = 1, f = DataFormat.Binary)]
    public int Year { get; set; }

    [ProtocolFieldAttribute(e = 3, g = 1, f = DataFormat.Binary)]
    public int Hour { get; set; }

    [ProtocolFieldAttribute(e = 4, g = 1, f = DataFormat.Binary)]
    public int Minute { get; set; }

    [ProtocolFieldAttribute(e = 5, g = 2, f = DataFormat.Raw)]
    public byte[] Prefix { get; set; }

    [ProtocolFieldAttribute(e = 6, g = 1, f = DataFormat.Text)]
    public bool UseLeadingZero { get; set; }

    [ProtocolFieldAttribute(e = 7, g = 2, f = DataFormat.Raw)]
    public byte[] Checksum { get; set; }

    [ProtocolFieldAttribute(e = 8, g = 1, f = DataFormat.Text)]
    public LabelIndexEnum.Settings LabelIndex { get; set; }

    [ProtocolFieldAttribute(e = 9, g = 1, f = DataFormat.Raw)]
    public byte[] Sequence { get; set; }

    [ProtocolFieldAttribute(e = 10, g = 1, f = DataFormat.Text)]
    public RlsDateFormat DateFormat { get; set; }

    [ProtocolFieldAttribute(e = 11, g = 1, f = DataFormat.Text)]
    public bool IsTwelveHour { get; set; }

    [ProtocolFieldAttribute(e = 12, g = 1, f = DataFormat.Text)]
    public bool IsUtc { get; set; }

    [ProtocolFieldAttribute(e = 13, g = 2, f = DataFormat.Raw)]
    public byte[] Serial { get; set; }

    [ProtocolFieldAttribute(e = 14, g = 1, f = DataFormat.Binary)]
    public byte Status { get; set; }

    [ProtocolFieldAttribute(e = 15, g = 7, f = DataFormat.Raw)]
    public byte[] Reserved { get; set; }

    [ProtocolFieldAttribute(e = 16, g = 1, f = DataFormat.Binary)]
    public byte Version { get; set; }

    [ProtocolFieldAttribute(e = 17, g = 1, f = DataFormat.Text)]
    public byte Flags { get; set; }

    [ProtocolFieldAttribute(e = 18, g = 8, f = DataFormat.Raw)]
    public byte[] Label { get; set; }

    [ProtocolFieldAttribute(e = 19, g = 1, f = DataFormat.Binary)]
    public bool IsValid { get; set; }

    [ProtocolFieldAttribute(e = 20, g = 1, f = DataFormat.Binary)]
    public byte Channel { get; set; }

    [ProtocolFieldAttribute(e = 21, g = 1, f = DataFormat.Text)]
    public RlsYearFormat YearFormat { get; set; }

    [ProtocolFieldAttribute(e = 22, g = 6, f = DataFormat.Raw)]
    public byte[] Code { get; set; }

    [ProtocolFieldAttribute(e = 23, g = 1, f = DataFormat.Text)]
    public bool HasDecimal { get; set; }

    [ProtocolFieldAttribute(e = 24, g = 1, f = DataFormat.Text)]
    public bool IsNegative { get; set; }

    [ProtocolFieldAttribute(e = 25, g = 13, f = DataFormat.Raw)]
    public byte[] Description { get; set; }

    [ProtocolFieldAttribute(e = 26, g = 1, f = DataFormat.Text)]
    public bool IsTared { get; set; }

    [ProtocolFieldAttribute(e = 27, g = 30, f = DataFormat.Raw)]
    public byte[] Name { get; set; }

    [ProtocolFieldAttribute(e = 28, g = 1, f = DataFormat.Text)]
    public bool IsStable { get; set; }

    [ProtocolFieldAttribute(e = 29, g = 8, f = DataFormat.Raw)]
    public byte[] Unit { get; set; }

    [ProtocolFieldAttribute(e = 30, g = 1, f = DataFormat.Text)]
    public bool IsOverload { get; set; }

    /// <summary>
    /// Largest field at 156 bytes.
    /// </summary>
    [ProtocolFieldAttribute(e = 31, g = 156, f = DataFormat.Raw)]
    public byte[] Payload { get; set; }

    /// <summary>
    /// Has no field attribute, so it is not part of the record layout and is only reachable through
    /// Timestamp.
    /// </summary>
    private DateTime timestamp;

    public DateTime Timestamp
    {
        get => timestamp;
        // The setter copies the date and time parts into the separate fields at once. Setting Day,
        // Month, Year, Hour or Minute directly afterwards does not update timestamp, so the two
        // can disagree; seconds and finer parts go only into timestamp.
        set
        {
            timestamp = value;
            Day = timestamp.Day;
            Month = timestamp.Month;
            // Only the last two digits are kept, since the field is one byte wide: 2024 gives 24
            // and 2000 gives 0, so the century cannot be recovered from Year.
            Year = timestamp.Year % 100;
            Hour = timestamp.Hour;
            Minute = timestamp.Minute;
        }
    }
}
