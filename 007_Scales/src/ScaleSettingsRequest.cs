using Raltefen.Connector.Scales.Rls.Protocol;

/// <summary>
/// Fixed-layout record whose fields are ordered by Order and sized by Length bytes; SerializerType
/// picks binary, text or raw encoding. Raw array fields are expected to hold exactly g bytes, and because this is a
/// struct, copies share those arrays by reference.
/// </summary>
internal struct ScaleSettingsRequest
{
    [ProtocolFieldAttribute(Order = 0, Length = 1, SerializerType = DataFormat.Binary)]
    public int Day { get; set; }

    [ProtocolFieldAttribute(Order = 1, Length = 1, SerializerType = DataFormat.Binary)]
    public int Month { get; set; }

    [ProtocolFieldAttribute(Order = 2, Length = 1, SerializerType = DataFormat.Binary)]
    public int Year { get; set; }

    [ProtocolFieldAttribute(Order = 3, Length = 1, SerializerType = DataFormat.Binary)]
    public int Hour { get; set; }

    [ProtocolFieldAttribute(Order = 4, Length = 1, SerializerType = DataFormat.Binary)]
    public int Minute { get; set; }

    [ProtocolFieldAttribute(Order = 5, Length = 2, SerializerType = DataFormat.Raw)]
    public byte[] Prefix { get; set; }

    [ProtocolFieldAttribute(Order = 6, Length = 1, SerializerType = DataFormat.Text)]
    public bool UseLeadingZero { get; set; }

    [ProtocolFieldAttribute(Order = 7, Length = 2, SerializerType = DataFormat.Raw)]
    public byte[] Checksum { get; set; }

    [ProtocolFieldAttribute(Order = 8, Length = 1, SerializerType = DataFormat.Text)]
    public LabelIndexEnum.Settings LabelIndex { get; set; }

    [ProtocolFieldAttribute(Order = 9, Length = 1, SerializerType = DataFormat.Raw)]
    public byte[] Sequence { get; set; }

    [ProtocolFieldAttribute(Order = 10, Length = 1, SerializerType = DataFormat.Text)]
    public RlsDateFormat DateFormat { get; set; }

    [ProtocolFieldAttribute(Order = 11, Length = 1, SerializerType = DataFormat.Text)]
    public bool IsTwelveHour { get; set; }

    [ProtocolFieldAttribute(Order = 12, Length = 1, SerializerType = DataFormat.Text)]
    public bool IsUtc { get; set; }

    [ProtocolFieldAttribute(Order = 13, Length = 2, SerializerType = DataFormat.Raw)]
    public byte[] Serial { get; set; }

    [ProtocolFieldAttribute(Order = 14, Length = 1, SerializerType = DataFormat.Binary)]
    public byte Status { get; set; }

    [ProtocolFieldAttribute(Order = 15, Length = 7, SerializerType = DataFormat.Raw)]
    public byte[] Reserved { get; set; }

    [ProtocolFieldAttribute(Order = 16, Length = 1, SerializerType = DataFormat.Binary)]
    public byte Version { get; set; }

    [ProtocolFieldAttribute(Order = 17, Length = 1, SerializerType = DataFormat.Text)]
    public byte Flags { get; set; }

    [ProtocolFieldAttribute(Order = 18, Length = 8, SerializerType = DataFormat.Raw)]
    public byte[] Label { get; set; }

    [ProtocolFieldAttribute(Order = 19, Length = 1, SerializerType = DataFormat.Binary)]
    public bool IsValid { get; set; }

    [ProtocolFieldAttribute(Order = 20, Length = 1, SerializerType = DataFormat.Binary)]
    public byte Channel { get; set; }

    [ProtocolFieldAttribute(Order = 21, Length = 1, SerializerType = DataFormat.Text)]
    public RlsYearFormat YearFormat { get; set; }

    [ProtocolFieldAttribute(Order = 22, Length = 6, SerializerType = DataFormat.Raw)]
    public byte[] Code { get; set; }

    [ProtocolFieldAttribute(Order = 23, Length = 1, SerializerType = DataFormat.Text)]
    public bool HasDecimal { get; set; }

    [ProtocolFieldAttribute(Order = 24, Length = 1, SerializerType = DataFormat.Text)]
    public bool IsNegative { get; set; }

    [ProtocolFieldAttribute(Order = 25, Length = 13, SerializerType = DataFormat.Raw)]
    public byte[] Description { get; set; }

    [ProtocolFieldAttribute(Order = 26, Length = 1, SerializerType = DataFormat.Text)]
    public bool IsTared { get; set; }

    [ProtocolFieldAttribute(Order = 27, Length = 30, SerializerType = DataFormat.Raw)]
    public byte[] Name { get; set; }

    [ProtocolFieldAttribute(Order = 28, Length = 1, SerializerType = DataFormat.Text)]
    public bool IsStable { get; set; }

    [ProtocolFieldAttribute(Order = 29, Length = 8, SerializerType = DataFormat.Raw)]
    public byte[] Unit { get; set; }

    [ProtocolFieldAttribute(Order = 30, Length = 1, SerializerType = DataFormat.Text)]
    public bool IsOverload { get; set; }

    /// <summary>
    /// Largest field at 156 bytes.
    /// </summary>
    [ProtocolFieldAttribute(Order = 31, Length = 156, SerializerType = DataFormat.Raw)]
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
