using System;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

/// <summary>
/// 0xA5 Записать шрифты элементов этикетки.
/// </summary>
internal class SetLabelFontsCommand : ShtrihCommand<ShtrihEmptyResponse>
{
    /// <inheritdoc/>
    public override byte CommandCode => 0xA5;

    /// <inheritdoc/>
    public override string Description => "Записать шрифты элементов этикетки";

    /// <inheritdoc/>
    public override int? ProtocolVersion => 2;

    /// <summary>
    /// Формат этикетки.
    /// </summary>
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Формат этикетки")]
    public byte LabelFormat { get; set; }

    /// <summary>
    /// Номер шрифта наименования товара.
    /// </summary>
    [ShtrihField(2, ShtrihFieldType.Byte, Title = "Номер шрифта наименования товара")]
    public byte ProductNameFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта наименования магазина.
    /// </summary>
    [ShtrihField(3, ShtrihFieldType.Byte, Title = "Номер шрифта наименования магазина")]
    public byte ShopNameFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта даты.
    /// </summary>
    [ShtrihField(4, ShtrihFieldType.Byte, Title = "Номер шрифта даты")]
    public byte DateFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта времени.
    /// </summary>
    [ShtrihField(5, ShtrihFieldType.Byte, Title = "Номер шрифта времени")]
    public byte TimeFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта расчетной даты срока годности.
    /// </summary>
    [ShtrihField(6, ShtrihFieldType.Byte, Title = "Номер шрифта расчетной даты срока годности")]
    public byte ExpiryCalcDateFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта массы.
    /// </summary>
    [ShtrihField(7, ShtrihFieldType.Byte, Title = "Номер шрифта массы")]
    public byte WeightFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта тары.
    /// </summary>
    [ShtrihField(8, ShtrihFieldType.Byte, Title = "Номер шрифта тары")]
    public byte TareFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта цены товара.
    /// </summary>
    [ShtrihField(9, ShtrihFieldType.Byte, Title = "Номер шрифта цены товара")]
    public byte PriceFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта номера этикетки.
    /// </summary>
    [ShtrihField(10, ShtrihFieldType.Byte, Title = "Номер шрифта номера этикетки")]
    public byte LabelNumberFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта номера весов.
    /// </summary>
    [ShtrihField(11, ShtrihFieldType.Byte, Title = "Номер шрифта номера весов")]
    public byte ScaleNumberFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта группового кода.
    /// </summary>
    [ShtrihField(12, ShtrihFieldType.Byte, Title = "Номер шрифта группового кода")]
    public byte GroupCodeFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта сообщений.
    /// </summary>
    [ShtrihField(13, ShtrihFieldType.Byte, Title = "Номер шрифта сообщений")]
    public byte MessageFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта стоимости.
    /// </summary>
    [ShtrihField(14, ShtrihFieldType.Byte, Title = "Номер шрифта стоимости")]
    public byte CostFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта надписи «Упаковано». 
    /// </summary>
    [ShtrihField(15, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Упаковано»")]
    public byte PackedLabelFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта надписи «Годен до».
    /// </summary>
    [ShtrihField(16, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Годен до»")]
    public byte UseByLabelFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта надписи «Масса».
    /// </summary>
    [ShtrihField(17, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Масса»")]
    public byte WeightLabelFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта надписи «Цена».
    /// </summary>
    [ShtrihField(18, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Цена»")]
    public byte PriceLabelFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта надписи «Стоимость».
    /// </summary>
    [ShtrihField(19, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Стоимость»")]
    public byte CostLabelFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта номера ПЛУ.
    /// </summary>
    [ShtrihField(20, ShtrihFieldType.Byte, Title = "Номер шрифта номера ПЛУ")]
    public byte PluNumberFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта кода товара.
    /// </summary>
    [ShtrihField(21, ShtrihFieldType.Byte, Title = "Номер шрифта кода товара")]
    public byte ProductCodeFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта кол-ва операций суммирования.
    /// </summary>
    [ShtrihField(22, ShtrihFieldType.Byte, Title = "Номер шрифта кол-ва операций суммирования")]
    public byte SummationCountFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта срока годности в днях.
    /// </summary>
    [ShtrihField(23, ShtrihFieldType.Byte, Title = "Номер шрифта срока годности в днях")]
    public byte ShelfLifeDaysFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта даты изготовления.
    /// </summary>
    [ShtrihField(24, ShtrihFieldType.Byte, Title = "Номер шрифта даты изготовления")]
    public byte ManufactureDateFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта массы брутто.
    /// </summary>
    [ShtrihField(25, ShtrihFieldType.Byte, Title = "Номер шрифта массы брутто")]
    public byte GrossWeightFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта расчетной массы нетто.
    /// </summary>
    [ShtrihField(26, ShtrihFieldType.Byte, Title = "Номер шрифта расчетной массы нетто")]
    public byte NetCalcWeightFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта вал. экв. стоимости.
    /// </summary>
    [ShtrihField(27, ShtrihFieldType.Byte, Title = "Номер шрифта вал. экв. стоимости")]
    public byte CurrencyEquivFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта надписи «Срок годности».
    /// </summary>
    [ShtrihField(28, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Срок годности»")]
    public byte ShelfLifeLabelFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта надписи «Дата изготовления».
    /// </summary>
    [ShtrihField(29, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Дата изготовления»")]
    public byte ManufactureDateLabelFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта надписи «Масса брутто».
    /// </summary>
    [ShtrihField(30, ShtrihFieldType.Byte, Title = "Номер шрифта надписи «Масса брутто»")]
    public byte GrossWeightLabelFontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта текста 1.
    /// </summary>
    [ShtrihField(31, ShtrihFieldType.Byte, Title = "Номер шрифта текста 1")]
    public byte Text1FontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта текста 2.
    /// </summary>
    [ShtrihField(32, ShtrihFieldType.Byte, Title = "Номер шрифта текста 2")]
    public byte Text2FontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта текста 3.
    /// </summary>
    [ShtrihField(33, ShtrihFieldType.Byte, Title = "Номер шрифта текста 3")]
    public byte Text3FontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта текста 4.
    /// </summary>
    [ShtrihField(34, ShtrihFieldType.Byte, Title = "Номер шрифта текста 4")]
    public byte Text4FontNumber { get; set; } = 2;

    /// <summary>
    /// Номер шрифта текста 5.
    /// </summary>
    [ShtrihField(35, ShtrihFieldType.Byte, Title = "Номер шрифта текста 5")]
    public byte Text5FontNumber { get; set; } = 2;

    /// <summary>
    /// Резерв 1.
    /// </summary>
    [ShtrihField(36, ShtrihFieldType.Byte, Title = "Резерв 1")]
    public byte Reserve1 { get; set; }

    /// <summary>
    /// Резерв 2.
    /// </summary>
    [ShtrihField(37, ShtrihFieldType.Byte, Title = "Резерв 2")]
    public byte Reserve2 { get; set; }

    /// <summary>
    /// Резерв 3.
    /// </summary>
    [ShtrihField(38, ShtrihFieldType.Byte, Title = "Резерв 3")]
    public byte Reserve3 { get; set; }

    /// <summary>
    /// Резерв 4.
    /// </summary>
    [ShtrihField(39, ShtrihFieldType.Byte, Title = "Резерв 4")]
    public byte Reserve4 { get; set; }

    /// <summary>
    /// Резерв 5.
    /// </summary>
    [ShtrihField(40, ShtrihFieldType.Byte, Title = "Резерв 5")]
    public byte Reserve5 { get; set; }
}
