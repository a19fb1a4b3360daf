/*
 * Describes the font assignments for a printed label as a ShtrihResponse subclass whose properties
 * are bound to protocol fields by ShtrihField attributes. Each attribute gives a sequence number,
 * a wire type and a Russian title. The numbers run from 1 to 39 without gaps, and every field is a
 * byte. Fields 1–34 hold font numbers for individual label elements, and fields 35–39 are reserve
 * bytes.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

/// <summary>
/// Every property is a plain byte and nothing in this class checks its range, so any value from 0
/// to 255 can be assigned as a font number.
/// </summary>
internal class LabelFontSettings : ShtrihResponse
{
    /// <summary>
    /// Printed values and fixed captions have separate fonts. For example, this field styles the
    /// product name itself, while fields 14–18 style caption texts such as «Упаковано» (Packed) and
    /// «Масса» (Weight).
    /// </summary>
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Номер шрифта наименования товара")]
    public byte ProductNameFont { get; set; }

    [ShtrihField(2, ShtrihFieldType.Byte, Title = "Номер шрифта наименования магазина")]
    public byte StoreNameFont { get; set; }

    [ShtrihField(3, ShtrihFieldType.Byte, Title = "Номер шрифта даты")]
    public byte DateFont { get; set; }

    [ShtrihField(4, ShtrihFieldType.Byte, Title = "Номер шрифта времени")]
    public byte TimeFont { get; set; }

    /// <summary>
    /// The title names the calculated use-by date, which is the printed date value. The «Годен до»
    /// (Use by) caption beside it takes its font from field 15 instead.
    /// </summary>
    [ShtrihField(5, ShtrihFieldType.Byte, Title = "Номер шрифта расчетной даты срока годности")]
    public byte UseByDateFont { get; set; }

    /// <summary>
    /// Sets the font of the weight value only. Its «Масса» caption uses field 16, and gross and net
    /// weight values have their own fields, 24 and 25.
    /// </summary>
    [ShtrihField(6, ShtrihFieldType.Byte, Title = "Номер шрифта массы")]
    public byte WeightFont { get; set; }

    [ShtrihField(7, ShtrihFieldType.Byte, Title = "Номер шрифта тары")]
    public byte TareFont { get; set; }

    [ShtrihField(8, ShtrihFieldType.Byte, Title = "Номер шрифта цены товара")]
    public byte PriceFont { get; set; }

    [ShtrihField(9, ShtrihFieldType.Byte, Title = "Номер шрифта номера этикетки")]
    public byte LabelNumberFont { get; set; }

    [ShtrihField(10, ShtrihFieldType.Byte, Title = "Номер шрифта номера весов")]
    public byte ScaleNumberFont { get; set; }

    [ShtrihField(11, ShtrihFieldType.Byte, Title = "Номер шрифта группового кода")]
    public byte GroupCodeFont { get; set; }

    [ShtrihField(12, ShtrihFieldType.Byte, Title = "Номер шрифта сообщений")]
    public byte MessageFont { get; set; }

    [ShtrihField(13, ShtrihFieldType.Byte, Title = "Номер шрифта стоимости")]
    public byte CostFont { get; set; }

    [ShtrihField(14, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Упаковано»")]
    public byte PackedLabelFont { get; set; }

    [ShtrihField(15, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Годен до»")]
    public byte UseByLabelFont { get; set; }

    [ShtrihField(16, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Масса»")]
    public byte WeightLabelFont { get; set; }

    [ShtrihField(17, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Цена»")]
    public byte PriceLabelFont { get; set; }

    [ShtrihField(18, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Стоимость»")]
    public byte CostLabelFont { get; set; }

    [ShtrihField(19, ShtrihFieldType.Byte, Title = "Номер шрифта номера ПЛУ")]
    public byte PluNumberFont { get; set; }

    [ShtrihField(20, ShtrihFieldType.Byte, Title = "Номер шрифта кода товара")]
    public byte ProductCodeFont { get; set; }

    /// <summary>
    /// The title refers to the count of summation operations, which the property name calls Total.
    /// </summary>
    [ShtrihField(21, ShtrihFieldType.Byte, Title = "Номер шрифта кол-ва операций суммирования")]
    public byte TotalOperationsFont { get; set; }

    /// <summary>
    /// This is the shelf life as a number of days, not a date. Its «Срок годности» caption has a
    /// separate font in field 27.
    /// </summary>
    [ShtrihField(22, ShtrihFieldType.Byte, Title = "Номер шрифта срока годности в днях")]
    public byte ShelfLifeDaysFont { get; set; }

    [ShtrihField(23, ShtrihFieldType.Byte, Title = "Номер шрифта даты изготовления")]
    public byte ManufactureDateFont { get; set; }

    [ShtrihField(24, ShtrihFieldType.Byte, Title = "Номер шрифта массы брутто")]
    public byte GrossWeightFont { get; set; }

    [ShtrihField(25, ShtrihFieldType.Byte, Title = "Номер шрифта расчетной массы нетто")]
    public byte NetWeightFont { get; set; }

    /// <summary>
    /// The title names the currency equivalent of the cost. It is a separate figure from the cost
    /// value in field 13.
    /// </summary>
    [ShtrihField(26, ShtrihFieldType.Byte, Title = "Номер шрифта вал. экв. стоимости")]
    public byte CurrencyEquivalentFont { get; set; }

    [ShtrihField(27, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Срок годности»")]
    public byte ShelfLifeLabelFont { get; set; }

    [ShtrihField(28, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Дата изготовления»")]
    public byte ManufactureDateLabelFont { get; set; }

    [ShtrihField(29, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Масса брутто»")]
    public byte GrossWeightLabelFont { get; set; }

    /// <summary>
    /// Fields 30–34 style five free text blocks numbered 1 to 5. The texts themselves are not
    /// carried by this class.
    /// </summary>
    [ShtrihField(30, ShtrihFieldType.Byte, Title = "Номер шрифта текста 1")]
    public byte Text1Font { get; set; }

    [ShtrihField(31, ShtrihFieldType.Byte, Title = "Номер шрифта текста 2")]
    public byte Text2Font { get; set; }

    [ShtrihField(32, ShtrihFieldType.Byte, Title = "Номер шрифта текста 3")]
    public byte Text3Font { get; set; }

    [ShtrihField(33, ShtrihFieldType.Byte, Title = "Номер шрифта текста 4")]
    public byte Text4Font { get; set; }

    [ShtrihField(34, ShtrihFieldType.Byte, Title = "Номер шрифта текста 5")]
    public byte Text5Font { get; set; }

    /// <summary>
    /// Fields 35–39 are titled Резерв 1–5 (Reserve 1–5). They take ordinals like any other field,
    /// which is why the class declares all 39 positions.
    /// </summary>
    [ShtrihField(35, ShtrihFieldType.Byte, Title = "Резерв 1")]
    public byte Reserve1 { get; set; }

    [ShtrihField(36, ShtrihFieldType.Byte, Title = "Резерв 2")]
    public byte Reserve2 { get; set; }

    [ShtrihField(37, ShtrihFieldType.Byte, Title = "Резерв 3")]
    public byte Reserve3 { get; set; }

    [ShtrihField(38, ShtrihFieldType.Byte, Title = "Резерв 4")]
    public byte Reserve4 { get; set; }

    [ShtrihField(39, ShtrihFieldType.Byte, Title = "Резерв 5")]
    public byte Reserve5 { get; set; }
}
