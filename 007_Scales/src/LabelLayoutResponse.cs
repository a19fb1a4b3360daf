/*
 * Models a label-layout reply as fifteen ShtrihPoint positions whose titles give millimetres:
 * images 3 and 4, date, weight and currency values, their captions, and five text blocks. One flag
 * byte and five reserved fields follow. The attributes alone give each value its order number and
 * wire type, and the class holds no logic.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class LabelLayoutResponse : ShtrihResponse
{
    /// <summary>
    /// Order numbers 1 to 15 run without gaps, and every one is declared as ShtrihFieldType.Point,
    /// so all fifteen coordinates share one wire type.
    /// </summary>
    [ShtrihField(1, ShtrihFieldType.Point, Title = "Положение графического изображения 3 (мм)")]
    public ShtrihPoint Image3Position { get; set; }

    [ShtrihField(2, ShtrihFieldType.Point, Title = "Положение графического изображения 4 (мм)")]
    public ShtrihPoint Image4Position { get; set; }

    [ShtrihField(3, ShtrihFieldType.Point, Title = "Положение срока годности, в днях (мм)")]
    public ShtrihPoint ExpiryDatePosition { get; set; }

    [ShtrihField(4, ShtrihFieldType.Point, Title = "Положение даты изготовления (мм)")]
    public ShtrihPoint ManufactureDatePosition { get; set; }

    [ShtrihField(5, ShtrihFieldType.Point, Title = "Положение массы брутто (мм)")]
    public ShtrihPoint GrossWeightPosition { get; set; }

    [ShtrihField(6, ShtrihFieldType.Point, Title = "Положение расчетной массы нетто (мм)")]
    public ShtrihPoint NetWeightPosition { get; set; }

    [ShtrihField(7, ShtrihFieldType.Point, Title = "Положение вал. экв. стоимости (мм)")]
    public ShtrihPoint CurrencyEquivalentPosition { get; set; }

    [ShtrihField(8, ShtrihFieldType.Point, Title = "Положение надписи «Срок годности» (мм)")]
    public ShtrihPoint ExpiryLabelPosition { get; set; }

    [ShtrihField(9, ShtrihFieldType.Point, Title = "Положение надписи «Дата изготовления» (мм)")]
    public ShtrihPoint ManufactureLabelPosition { get; set; }

    [ShtrihField(10, ShtrihFieldType.Point, Title = "Положение надписи «Масса брутто» (мм)")]
    public ShtrihPoint GrossWeightLabelPosition { get; set; }

    [ShtrihField(11, ShtrihFieldType.Point, Title = "Положение текста 1 (мм)")]
    public ShtrihPoint Text1Position { get; set; }

    [ShtrihField(12, ShtrihFieldType.Point, Title = "Положение текста 2 (мм)")]
    public ShtrihPoint Text2Position { get; set; }

    [ShtrihField(13, ShtrihFieldType.Point, Title = "Положение текста 3 (мм)")]
    public ShtrihPoint Text3Position { get; set; }

    [ShtrihField(14, ShtrihFieldType.Point, Title = "Положение текста 4 (мм)")]
    public ShtrihPoint Text4Position { get; set; }

    [ShtrihField(15, ShtrihFieldType.Point, Title = "Положение текста 5 (мм)")]
    public ShtrihPoint Text5Position { get; set; }

    /// <summary>
    /// Kept as a byte rather than a bool, so any value in this field is held as it is.
    /// </summary>
    [ShtrihField(16, ShtrihFieldType.Byte, Title = "Признак печати проверочной линии ШК")]
    public byte BarcodeCheckLinePrint { get; set; }

    /// <summary>
    /// The reserved fields still take numbers 17 to 21, one Byte then four UInt16. They are exposed
    /// as ordinary properties, though nothing in this class reads them.
    /// </summary>
    [ShtrihField(17, ShtrihFieldType.Byte, Title = "Резерв 1")]
    public byte Reserved1 { get; set; }

    /// <summary>
    /// Declared UInt16 and typed ushort, so the attribute width and the property width match here,
    /// as they do for the Byte reserve above.
    /// </summary>
    [ShtrihField(18, ShtrihFieldType.UInt16, Title = "Резерв 2")]
    public ushort Reserved2 { get; set; }

    [ShtrihField(19, ShtrihFieldType.UInt16, Title = "Резерв 3")]
    public ushort Reserved3 { get; set; }

    [ShtrihField(20, ShtrihFieldType.UInt16, Title = "Резерв 4")]
    public ushort Reserved4 { get; set; }

    [ShtrihField(21, ShtrihFieldType.UInt16, Title = "Резерв 5")]
    public ushort Reserved5 { get; set; }
}
