/*
 * Describes where each element is placed on the printed label, as a ShtrihResponse whose
 * properties are bound to protocol fields by ShtrihField attributes numbered 1 to 27. Field 1 is
 * the paper length as a single byte, and field 15 combines barcode position and height. Every
 * other field is a ShtrihPoint, and the titles give all values in millimetres.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

/// <summary>
/// Ordinals here do not match those in LabelFontSettings, so pair the two classes by meaning.
/// Positions 2–14 follow font fields 1–13 shifted by one, because field 1 here is paper length. The
/// captions are shifted by two: font 14 maps to position 16. Font 19 (PLU number) maps to position
/// 25.
/// </summary>
internal class LabelPositionSettings : ShtrihResponse
{
    /// <summary>
    /// A single byte limits the paper length to 0–255 mm.
    /// </summary>
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Длина бумаги (мм)")]
    public byte PaperLength { get; set; }

    [ShtrihField(2, ShtrihFieldType.Point, Title = "Положение наименования товара (мм)")]
    public ShtrihPoint ProductNamePosition { get; set; }

    [ShtrihField(3, ShtrihFieldType.Point, Title = "Положение наименования магазина (мм)")]
    public ShtrihPoint StoreNamePosition { get; set; }

    [ShtrihField(4, ShtrihFieldType.Point, Title = "Положение даты упаковки (мм)")]
    public ShtrihPoint PackDatePosition { get; set; }

    [ShtrihField(5, ShtrihFieldType.Point, Title = "Положение времени упаковки (мм)")]
    public ShtrihPoint PackTimePosition { get; set; }

    [ShtrihField(6, ShtrihFieldType.Point, Title = "Положение расчетной даты срока годности (мм)")]
    public ShtrihPoint UseByDatePosition { get; set; }

    [ShtrihField(7, ShtrihFieldType.Point, Title = "Положение массы (мм)")]
    public ShtrihPoint WeightPosition { get; set; }

    [ShtrihField(8, ShtrihFieldType.Point, Title = "Положение тары (мм)")]
    public ShtrihPoint TarePosition { get; set; }

    [ShtrihField(9, ShtrihFieldType.Point, Title = "Положение цены товара (мм)")]
    public ShtrihPoint PricePosition { get; set; }

    [ShtrihField(10, ShtrihFieldType.Point, Title = "Положение номера этикетки (мм)")]
    public ShtrihPoint LabelNumberPosition { get; set; }

    [ShtrihField(11, ShtrihFieldType.Point, Title = "Положение номера весов (мм)")]
    public ShtrihPoint ScaleNumberPosition { get; set; }

    [ShtrihField(12, ShtrihFieldType.Point, Title = "Положение группового кода (мм)")]
    public ShtrihPoint GroupCodePosition { get; set; }

    [ShtrihField(13, ShtrihFieldType.Point, Title = "Положение сообщений (мм)")]
    public ShtrihPoint MessagesPosition { get; set; }

    [ShtrihField(14, ShtrihFieldType.Point, Title = "Положение стоимости (мм)")]
    public ShtrihPoint CostPosition { get; set; }

    /// <summary>
    /// This is the only field of a different type, ShtrihBarcodePosition, because its title adds
    /// the barcode height to its position. It is what pushes the caption positions to 16–20, two
    /// places after their font numbers 14–18.
    /// </summary>
    [ShtrihField(15, ShtrihFieldType.BarcodePosition, Title = "Положение и высота ШК (мм)")]
    public ShtrihBarcodePosition BarcodePositionAndHeight { get; set; }

    [ShtrihField(16, ShtrihFieldType.Point, Title = "Положение надписи «Упаковано» (мм)")]
    public ShtrihPoint PackedLabelPosition { get; set; }

    [ShtrihField(17, ShtrihFieldType.Point, Title = "Положение надписи «Годен до» (мм)")]
    public ShtrihPoint UseByLabelPosition { get; set; }

    [ShtrihField(18, ShtrihFieldType.Point, Title = "Положение надписи «МАССА» (мм)")]
    public ShtrihPoint WeightLabelPosition { get; set; }

    [ShtrihField(19, ShtrihFieldType.Point, Title = "Положение надписи «Цена» (мм)")]
    public ShtrihPoint PriceLabelPosition { get; set; }

    [ShtrihField(20, ShtrihFieldType.Point, Title = "Положение надписи «Стоимость» (мм)")]
    public ShtrihPoint CostLabelPosition { get; set; }

    /// <summary>
    /// Fields 21 and 22 place two graphic images, which have no matching entries in the font class.
    /// </summary>
    [ShtrihField(21, ShtrihFieldType.Point, Title = "Положение графического изображения 1 (мм)")]
    public ShtrihPoint Graphic1Position { get; set; }

    [ShtrihField(22, ShtrihFieldType.Point, Title = "Положение графического изображения 2 (мм)")]
    public ShtrihPoint Graphic2Position { get; set; }

    /// <summary>
    /// Fields 23 and 24 are opposite corners of one rectangle, top-left first and then
    /// bottom-right.
    /// </summary>
    [ShtrihField(23, ShtrihFieldType.Point, Title = "Положение верхнего левого угла прямоугольника (мм)")]
    public ShtrihPoint RectangleTopLeft { get; set; }

    [ShtrihField(24, ShtrihFieldType.Point, Title = "Положение нижнего правого угла прямоугольника (мм)")]
    public ShtrihPoint RectangleBottomRight { get; set; }

    /// <summary>
    /// Fields 25–27 match font fields 19–21: PLU number, product code and summation count. Fonts
    /// 22–34, such as shelf-life days, gross weight and texts 1–5, have no position field in this
    /// class.
    /// </summary>
    [ShtrihField(25, ShtrihFieldType.Point, Title = "Положение номера ПЛУ (мм)")]
    public ShtrihPoint PluNumberPosition { get; set; }

    [ShtrihField(26, ShtrihFieldType.Point, Title = "Положение кода товара (мм)")]
    public ShtrihPoint ProductCodePosition { get; set; }

    [ShtrihField(27, ShtrihFieldType.Point, Title = "Положение количества операций суммирования (мм)")]
    public ShtrihPoint TotalOperationsPosition { get; set; }
}
