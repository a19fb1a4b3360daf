/*
 * Describes a settings record as a fixed sequence of attributed fields: five one-byte date and
 * time parts, then flags, enums and opaque raw blocks, ending with one large raw tail. Each
 * property carries its position and width through ProtocolField, so the byte layout is fixed by
 * the Order and Length values rather than by declaration order. The Timestamp setter fills the
 * five date fields from one DateTime, so callers set Timestamp and then hand the struct to the
 * serializer.
 */
using Raltefen.Connector.Scales.Rls.Protocol;

/// <summary>
/// Fixed-layout record whose fields are ordered by Order and sized by Length bytes; SerializerType
/// picks binary, text or raw encoding. Raw array fields are expected to hold exactly g bytes, and because this is a
/// struct, copies share those arrays by reference.
/// </summary>
internal struct ScaleSettingsRequest
{
    /// <summary>
    /// The five date and time fields are one byte each and are normally written only through the
    /// Timestamp setter. Setting them directly does not update the stored timestamp, so the two can
    /// disagree.
    /// </summary>
    [ProtocolField(Order = 0, Length = 1, SerializerType = DataFormat.Binary)]
    public int Day { get; set; }

    [ProtocolField(Order = 1, Length = 1, SerializerType = DataFormat.Binary)]
    public int Month { get; set; }

    [ProtocolField(Order = 2, Length = 1, SerializerType = DataFormat.Binary)]
    public int Year { get; set; }

    [ProtocolField(Order = 3, Length = 1, SerializerType = DataFormat.Binary)]
    public int Hour { get; set; }

    [ProtocolField(Order = 4, Length = 1, SerializerType = DataFormat.Binary)]
    public int Minute { get; set; }

    /// <summary>
    /// In a default-constructed struct, this and every other byte[] field is null until the caller
    /// assigns it.
    /// </summary>
    [ProtocolField(Order = 5, Length = 2, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart1Prefix { get; set; }

    [ProtocolField(Order = 6, Length = 1, SerializerType = DataFormat.Text)]
    public bool HideBackgroundImageOnLabel { get; set; }

    [ProtocolField(Order = 7, Length = 2, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart1BeforeDefaultLabel { get; set; }

    [ProtocolField(Order = 8, Length = 1, SerializerType = DataFormat.Text)]
    public LabelIndexEnum.Settings DefaultLabel { get; set; }

    [ProtocolField(Order = 9, Length = 1, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart1BeforeDateFormat { get; set; }

    [ProtocolField(Order = 10, Length = 1, SerializerType = DataFormat.Text)]
    public RlsDateFormat DateFormat { get; set; }

    [ProtocolField(Order = 11, Length = 1, SerializerType = DataFormat.Text)]
    public bool PrintWeightUnitOfUnitPrice { get; set; }

    [ProtocolField(Order = 12, Length = 1, SerializerType = DataFormat.Text)]
    public bool PrintWeightUnitOfWeight { get; set; }

    [ProtocolField(Order = 13, Length = 2, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart1Suffix { get; set; }

    /// <summary>
    /// Both PriceDotPosition and Version are binary-encoded. Flags also holds a byte but is marked
    /// Text, so the same byte type does not fix one encoding.
    /// </summary>
    [ProtocolField(Order = 14, Length = 1, SerializerType = DataFormat.Binary)]
    public byte PriceDotPosition { get; set; }

    [ProtocolField(Order = 15, Length = 7, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart2 { get; set; }

    [ProtocolField(Order = 16, Length = 1, SerializerType = DataFormat.Binary)]
    public byte Version { get; set; }

    [ProtocolField(Order = 17, Length = 1, SerializerType = DataFormat.Text)]
    public byte Flags { get; set; }

    [ProtocolField(Order = 18, Length = 8, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart3 { get; set; }

    [ProtocolField(Order = 19, Length = 1, SerializerType = DataFormat.Binary)]
    public bool PrintTimeInDates { get; set; }

    [ProtocolField(Order = 20, Length = 1, SerializerType = DataFormat.Binary)]
    public byte Channel { get; set; }

    [ProtocolField(Order = 21, Length = 1, SerializerType = DataFormat.Text)]
    public RlsYearFormat YearFormat { get; set; }

    [ProtocolField(Order = 22, Length = 6, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart4BeforeBarcodePrice { get; set; }

    [ProtocolField(Order = 23, Length = 1, SerializerType = DataFormat.Text)]
    public bool UseOriginalPriceInBarcode { get; set; }

    [ProtocolField(Order = 24, Length = 1, SerializerType = DataFormat.Text)]
    public bool PrintQuantity { get; set; }

    [ProtocolField(Order = 25, Length = 13, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart4BeforeAutoAdjustPluName { get; set; }

    [ProtocolField(Order = 26, Length = 1, SerializerType = DataFormat.Text)]
    public bool DoNotAdjustPluName { get; set; }

    [ProtocolField(Order = 27, Length = 30, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart4BeforeAllowPrintZeroPrice { get; set; }

    [ProtocolField(Order = 28, Length = 1, SerializerType = DataFormat.Text)]
    public bool DisablePrintZeroPrice { get; set; }

    [ProtocolField(Order = 29, Length = 8, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart4BeforeShowUnit { get; set; }

    [ProtocolField(Order = 30, Length = 1, SerializerType = DataFormat.Text)]
    public bool ShowUnitInTotalPriceAndUnitPrice { get; set; }

    /// <summary>
    /// This raw block takes the final 156 bytes. With all the Length values summed, the record is
    /// 256 bytes long: 100 before this field plus 156.
    /// </summary>
    [ProtocolField(Order = 31, Length = 156, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart4Suffix { get; set; }

    /// <summary>
    /// Backing field for Timestamp. It has no ProtocolField attribute, so it is not part of the
    /// ordered layout and only reaches it through the five date fields.
    /// </summary>
    private DateTime timestamp;

    public DateTime Timestamp
    {
        get => timestamp;
        // Stores the full value, then splits it into the one-byte fields. For example, 2024-03-07
        // 14:05 gives Day 7, Month 3, Year 24, Hour 14 and Minute 5. Seconds and anything smaller
        // are kept only in the backing field.
        set
        {
            timestamp = value;
            Day = timestamp.Day;
            Month = timestamp.Month;
            // Only the last two digits of the year fit the one-byte field: 2024 becomes 24 and
            // 1999 becomes 99. The century is dropped, so reading Year back alone cannot restore
            // it.
            Year = timestamp.Year % 100;
            Hour = timestamp.Hour;
            Minute = timestamp.Minute;
        }
    }
}
