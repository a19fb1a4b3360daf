namespace Raltefen.Connector.Scales.Rls.Protocol.Payload;

// This class aims to map the bytes returned by the RLS scales command
public class ScaleSettingsResponse
{
    /// <summary>
    /// Fields are read by Order with fixed Lengths that add up to 256 bytes, so changing any Length
    /// or Order shifts every later field.
    /// </summary>
    [ProtocolField(Order = 0, Length = 5, SerializerType = DataFormat.Raw)]
    public byte[] UnknownContent1 { get; set; }

    [ProtocolField(Order = 1, Length = 2, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart1Prefix { get; set; }

    /// <summary>
    /// Byte offset 7, right after the 5-byte and 2-byte raw blocks.
    /// </summary>
    [ProtocolField(Order = 2, Length = 1, SerializerType = DataFormat.Text)]
    // this is reversed in software -> true -> 00 and false -> 01
    public bool HideBackgroundImageOnLabel { get; set; }

    [ProtocolField(Order = 3, Length = 2, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart1BeforeDefaultLabel { get; set; }

    /// <summary>
    /// Byte offset 10; the two raw bytes before it keep it there.
    /// </summary>
    [ProtocolField(Order = 4, Length = 1, SerializerType = DataFormat.Text)]
    public LabelIndexEnum.Settings DefaultLabel { get; set; }

    [ProtocolField(Order = 5, Length = 1, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart1BeforeDateFormat { get; set; }

    [ProtocolField(Order = 6, Length = 1, SerializerType = DataFormat.Text)]
    public RlsDateFormat DateFormat { get; set; }

    [ProtocolField(Order = 7, Length = 1, SerializerType = DataFormat.Text)]
    // this is reversed in software -> true -> 00 and false -> 01
    public bool PrintWeightUnitOfUnitPrice { get; set; }

    [ProtocolField(Order = 8, Length = 1, SerializerType = DataFormat.Text)]
    // this is reversed in software -> true -> 00 and false -> 01
    public bool PrintWeightUnitOfWeight { get; set; }

    [ProtocolField(Order = 9, Length = 2, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart1Suffix { get; set; }

    // display = 0, 1, 2, etc depending on the value
    // but is always maximum 5 in the software
    [ProtocolField(Order = 10, Length = 1, SerializerType = DataFormat.Binary)]
    public byte PriceDotPosition { get; set; }
  
    [ProtocolField(Order = 11, Length = 7, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart2 { get; set; }

    // display = 0, 1, 2, etc depending on the value
    // but is always maximum 5 in the software
    [ProtocolField(Order = 12, Length = 1, SerializerType = DataFormat.Binary)]
    public byte TotalPrecision { get; set; }

    [ProtocolField(Order = 13, Length = 1, SerializerType = DataFormat.Text)]
    public byte BarcodeType { get; set; }

    [ProtocolField(Order = 14, Length = 8, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart3 { get; set; }

    // display : 0 = not print time, 2 = print date and time, 3 = print time and date
    [ProtocolField(Order = 15, Length = 1, SerializerType = DataFormat.Binary)]
    public byte PrintTimeInDates { get; set; }

    // display same as price dot position
    [ProtocolField(Order = 16, Length = 1, SerializerType = DataFormat.Binary)]
    public byte SumPrecisionRounding { get; set; }

    [ProtocolField(Order = 17, Length = 1, SerializerType = DataFormat.Text)]
    public RlsYearFormat YearFormat { get; set; }

    [ProtocolField(Order = 18, Length = 6, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart4BeforeBarcodePrice { get; set; }

    [ProtocolField(Order = 19, Length = 1, SerializerType = DataFormat.Text)]
    public bool UseOriginalPriceInBarcode { get; set; }

    // this is reversed in software -> true -> 00 and false -> 01
    [ProtocolField(Order = 20, Length = 1, SerializerType = DataFormat.Text)]
    public bool PrintQuantity { get; set; }

    [ProtocolField(Order = 21, Length = 13, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart4BeforeAutoAdjustPluName { get; set; }

    [ProtocolField(Order = 22, Length = 1, SerializerType = DataFormat.Text)]
    public bool DoNotAdjustPluName { get; set; }

    /// <summary>
    /// This 30-byte block spans offsets 60 to 89, putting DisablePrintZeroPrice at offset 90.
    /// </summary>
    [ProtocolField(Order = 23, Length = 30, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart4BeforeAllowPrintZeroPrice { get; set; }

    // this is reversed in software -> true -> 00 and false -> 01
    [ProtocolField(Order = 24, Length = 1, SerializerType = DataFormat.Text)]
    public bool DisablePrintZeroPrice { get; set; }

    /// <summary>
    /// Keeps ShowUnitInTotalPriceAndUnitPrice at offset 99.
    /// </summary>
    [ProtocolField(Order = 25, Length = 8, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart4BeforeShowUnit { get; set; }

    [ProtocolField(Order = 26, Length = 1, SerializerType = DataFormat.Text)]
    public bool ShowUnitInTotalPriceAndUnitPrice { get; set; }

    /// <summary>
    /// Runs from offset 100 to the end at 256; shrinking it shortens the whole layout.
    /// </summary>
    [ProtocolField(Order = 27, Length = 156, SerializerType = DataFormat.Raw)]
    public byte[] UnknownSettingsPart4Suffix { get; set; }
}
