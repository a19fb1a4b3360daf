/*
 * Writes the label layout: a format byte, a paper length, then 26 placement fields. Of these, 25
 * are ShtrihPoint coordinates in millimetres and one is a barcode position that also carries the
 * barcode height. The ShtrihField indices run from 1 to 28 in the order the properties are
 * declared, and no password field is inherited here. The reply is an empty response with a
 * declared length of 2.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class WriteLabelParameters : ShtrihCommand<ShtrihEmptyResponse>
{
    public override byte CommandCode => 0xA1;
    public override string Description => "Записать параметры этикетки";
    public override int? ResponseLength => 2;

    /// <summary>
    /// Held as a raw byte; this class does not check its range.
    /// </summary>
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Формат этикетки")]
    public byte LabelFormat { get; set; }

    /// <summary>
    /// Paper length in millimetres fits in one byte, so it can be at most 255 mm.
    /// </summary>
    [ShtrihField(2, ShtrihFieldType.Byte, Title = "Длина бумаги (мм)")]
    public byte PaperLength { get; set; }

    /// <summary>
    /// Each point property starts as ShtrihPoint.Empty, so an unassigned position holds that value
    /// instead of null.
    /// </summary>
    [ShtrihField(3, ShtrihFieldType.Point, Title = "Положение наименования товара (мм)")]
    public ShtrihPoint GoodsNamePosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(4, ShtrihFieldType.Point, Title = "Положение наименования магазина (мм)")]
    public ShtrihPoint StoreNamePosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(5, ShtrihFieldType.Point, Title = "Положение даты (мм)")]
    public ShtrihPoint DatePosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(6, ShtrihFieldType.Point, Title = "Положение времени (мм)")]
    public ShtrihPoint TimePosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(7, ShtrihFieldType.Point, Title = "Положение расчетной даты срока годности (мм)")]
    public ShtrihPoint ExpiryDatePosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(8, ShtrihFieldType.Point, Title = "Положение массы (мм)")]
    public ShtrihPoint WeightPosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(9, ShtrihFieldType.Point, Title = "Положение тары (мм)")]
    public ShtrihPoint TarePosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(10, ShtrihFieldType.Point, Title = "Положение цены товара (мм)")]
    public ShtrihPoint PricePosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(11, ShtrihFieldType.Point, Title = "Положение номера этикетки (мм)")]
    public ShtrihPoint LabelNumberPosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(12, ShtrihFieldType.Point, Title = "Положение номера весов (мм)")]
    public ShtrihPoint ScaleNumberPosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(13, ShtrihFieldType.Point, Title = "Положение группового кода (мм)")]
    public ShtrihPoint GroupCodePosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(14, ShtrihFieldType.Point, Title = "Положение сообщений (мм)")]
    public ShtrihPoint MessagesPosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(15, ShtrihFieldType.Point, Title = "Положение стоимости (мм)")]
    public ShtrihPoint CostPosition { get; set; } = ShtrihPoint.Empty;

    /// <summary>
    /// Unlike the point properties, this one has no initializer and starts at its type's default.
    /// It uses its own field type because it also carries the barcode height.
    /// </summary>
    [ShtrihField(16, ShtrihFieldType.BarcodePosition, Title = "Положение и высота ШК (мм)")]
    public ShtrihBarcodePosition BarcodePosition { get; set; }

    [ShtrihField(17, ShtrihFieldType.Point, Title = "Положение надписи «Упаковано» (мм)")]
    public ShtrihPoint PackedCaptionPosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(18, ShtrihFieldType.Point, Title = "Положение надписи «Годен до» (мм)")]
    public ShtrihPoint UseByCaptionPosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(19, ShtrihFieldType.Point, Title = "Положение надписи «МАССА» (мм)")]
    public ShtrihPoint WeightCaptionPosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(20, ShtrihFieldType.Point, Title = "Положение надписи «Цена» (мм)")]
    public ShtrihPoint PriceCaptionPosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(21, ShtrihFieldType.Point, Title = "Положение надписи «Стоимость» (мм)")]
    public ShtrihPoint CostCaptionPosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(22, ShtrihFieldType.Point, Title = "Положение графического изображения 1 (мм)")]
    public ShtrihPoint Graphic1Position { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(23, ShtrihFieldType.Point, Title = "Положение графического изображения 2 (мм)")]
    public ShtrihPoint Graphic2Position { get; set; } = ShtrihPoint.Empty;

    /// <summary>
    /// This property and the next are the top-left and bottom-right corners of the same rectangle,
    /// so change them together.
    /// </summary>
    [ShtrihField(24, ShtrihFieldType.Point, Title = "Положение верхнего левого угла прямоугольника (мм)")]
    public ShtrihPoint RectTopLeftPosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(25, ShtrihFieldType.Point, Title = "Положение нижнего правого угла прямоугольника (мм)")]
    public ShtrihPoint RectBottomRightPosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(26, ShtrihFieldType.Point, Title = "Положение номера ПЛУ (мм)")]
    public ShtrihPoint PluNumberPosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(27, ShtrihFieldType.Point, Title = "Положение кода товара (мм)")]
    public ShtrihPoint ProductCodePosition { get; set; } = ShtrihPoint.Empty;

    [ShtrihField(28, ShtrihFieldType.Point, Title = "Положение количества операций суммирования (мм)")]
    public ShtrihPoint TotalOperationsPosition { get; set; } = ShtrihPoint.Empty;
}
