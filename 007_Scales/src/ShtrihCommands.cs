/*
 * Defines the scale commands, each with a one-byte command code, a Russian description and
 * protocol version 2, whose payload fields are public properties marked with ShtrihField. Each
 * command inherits the administrator Password field at index 0 from ShtrihCommand and numbers its
 * own fields from 1 upward, giving each a ShtrihFieldType and sometimes a MaxLength. Every command
 * here answers with ShtrihEmptyResponse, so a successful call yields no data. The properties are
 * plain wrappers over backing fields with no validation, so the field initializers are what a
 * caller gets for any property it never assigns.
 */
using System;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

// 0xC1 (193) Загрузка символов валюты для экрана
internal class LoadDisplayCurrencySymbols : ShtrihCommand<ShtrihEmptyResponse>
{
    public override byte CommandCode { get; } = 193;
    public override string Description { get; } = "Загрузка символов валюты для экрана";
    /// <summary>
    /// ProtocolVersion is nullable in the base type, but every command in this file sets it to 2.
    /// </summary>
    public override int? ProtocolVersion { get; } = 2;

    /// <summary>
    /// Index 1, because the inherited Password takes index 0; each command's own indices continue
    /// from there without gaps.
    /// </summary>
    private byte _symbolNumber = 0;
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Номер символа")]
    public byte SymbolNumber
    {
        get => _symbolNumber;
        set => _symbolNumber = value;
    }

    /// <summary>
    /// SymbolSize is one byte, so it holds 0 to 255; it starts at 0 like the other numeric fields.
    /// </summary>
    private byte _symbolSize = 0;
    [ShtrihField(2, ShtrihFieldType.Byte, Title = "Размер символа")]
    public byte SymbolSize
    {
        get => _symbolSize;
        set => _symbolSize = value;
    }

    /// <summary>
    /// Starts as an empty array rather than null, so an unassigned GraphicData has length 0. The
    /// setter stores whatever it is given, with no null or length check, and this field has no
    /// MaxLength.
    /// </summary>
    private byte[] _graphicInformation = Array.Empty<byte>();
    [ShtrihField(3, ShtrihFieldType.ByteArray, Title = "Графическая информация")]
    public byte[] GraphicData
    {
        get => _graphicInformation;
        set => _graphicInformation = value;
    }
};

// 0xC0 (192) Загрузка графического изображения
internal class LoadGraphicImage : ShtrihCommand<ShtrihEmptyResponse>
{
    /// <summary>
    /// Code 192 sits next to the currency symbol commands 193 and 194, but this command has a
    /// different field list: two sizes, an image number and a block number ahead of the data.
    /// </summary>
    public override byte CommandCode { get; } = 192;
    public override string Description { get; } = "Загрузка графического изображения";
    public override int? ProtocolVersion { get; } = 2;

    /// <summary>
    /// Both size fields are single bytes, so each dimension is limited to 0 through 255.
    /// </summary>
    private byte _sizeHorizontal = 0;
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Размер по горизонтали")]
    public byte HorizontalSize
    {
        get => _sizeHorizontal;
        set => _sizeHorizontal = value;
    }

    private byte _sizeVertical = 0;
    [ShtrihField(2, ShtrihFieldType.Byte, Title = "Размер по вертикали")]
    public byte VerticalSize
    {
        get => _sizeVertical;
        set => _sizeVertical = value;
    }

    private byte _pictureNumber = 0;
    [ShtrihField(3, ShtrihFieldType.Byte, Title = "Номер изображения")]
    public byte ImageNumber
    {
        get => _pictureNumber;
        set => _pictureNumber = value;
    }

    /// <summary>
    /// BlockNumber and DataBlock travel together in one command, so one call carries a single
    /// numbered block of image data.
    /// </summary>
    private byte _blockNumber = 0;
    [ShtrihField(4, ShtrihFieldType.Byte, Title = "Номер блока")]
    public byte BlockNumber
    {
        get => _blockNumber;
        set => _blockNumber = value;
    }

    /// <summary>
    /// Starts as a 100-byte zero-filled array, the same size as MaxLength on the attribute. The
    /// setter does not enforce that length, so an array of 80 or 120 bytes is stored unchanged.
    /// </summary>
    private byte[] _data = new byte[100];
    [ShtrihField(5, ShtrihFieldType.ByteArray, MaxLength = 100, Title = "Блок данных")]
    public byte[] DataBlock
    {
        get => _data;
        set => _data = value;
    }

};

// 0xC2 (194) Загрузка символов валюты для печати
internal class LoadPrintCurrencySymbols : ShtrihCommand<ShtrihEmptyResponse>
{
    /// <summary>
    /// Same field layout as LoadDisplayCurrencySymbols (number, size, graphic bytes at indices 1 to
    /// 3). Only the command code and description differ, so any change to one layout likely needs
    /// the same change in the other.
    /// </summary>
    public override byte CommandCode { get; } = 194;
    public override string Description { get; } = "Загрузка символов валюты для печати";
    public override int? ProtocolVersion { get; } = 2;

    private byte _symbolNumber = 0;
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Номер символа")]
    public byte SymbolNumber
    {
        get => _symbolNumber;
        set => _symbolNumber = value;
    }

    private byte _symbolSize = 0;
    [ShtrihField(2, ShtrihFieldType.Byte, Title = "Размер символа")]
    public byte SymbolSize
    {
        get => _symbolSize;
        set => _symbolSize = value;
    }

    /// <summary>
    /// Empty by default and unchecked in the setter, as in the display variant.
    /// </summary>
    private byte[] _graphicInformation = Array.Empty<byte>();
    [ShtrihField(3, ShtrihFieldType.ByteArray, Title = "Графическая информация")]
    public byte[] GraphicData
    {
        get => _graphicInformation;
        set => _graphicInformation = value;
    }
};

// 0xA3 (163) Записать дополнительные параметры этикетки
internal class SetLabelExtraParameters : ShtrihCommand<ShtrihEmptyResponse>
{
    public override byte CommandCode { get; } = 163;
    public override string Description { get; } = "Записать дополнительные параметры этикетки";
    public override int? ProtocolVersion { get; } = 2;

    /// <summary>
    /// Index 1 is the only byte field before the block of positions; indices 2 through 16 are all
    /// ShtrihPoint.
    /// </summary>
    private byte _tagFormat = 0;
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Формат этикетки")]
    public byte LabelFormat
    {
        get => _tagFormat;
        set => _tagFormat = value;
    }

    /// <summary>
    /// Each of the fifteen Point fields starts at ShtrihPoint.Zero, so any position a caller leaves
    /// unassigned keeps that zero point rather than null.
    /// </summary>
    private ShtrihPoint _coordinatesOfGraphicImage3 = ShtrihPoint.Zero;
    [ShtrihField(2, ShtrihFieldType.Point, Title = "Положение графического изображения 3 (мм)")]
    public ShtrihPoint Graphic3Position
    {
        get => _coordinatesOfGraphicImage3;
        set => _coordinatesOfGraphicImage3 = value;
    }

    private ShtrihPoint _coordinatesOfGraphicImage4 = ShtrihPoint.Zero;
    [ShtrihField(3, ShtrihFieldType.Point, Title = "Положение графического изображения 4 (мм)")]
    public ShtrihPoint Graphic4Position
    {
        get => _coordinatesOfGraphicImage4;
        set => _coordinatesOfGraphicImage4 = value;
    }

    /// <summary>
    /// The backing field names here carry tag numbers that the property names do not. The attribute
    /// index, not either name, fixes where the field sits in the list.
    /// </summary>
    private ShtrihPoint _expireDateTag2Coordinates = ShtrihPoint.Zero;
    [ShtrihField(4, ShtrihFieldType.Point, Title = "Положение срока годности, в днях (мм)")]
    public ShtrihPoint ExpiryDaysPosition
    {
        get => _expireDateTag2Coordinates;
        set => _expireDateTag2Coordinates = value;
    }

    private ShtrihPoint _dateOfManufacturingTag11Coordinates = ShtrihPoint.Zero;
    [ShtrihField(5, ShtrihFieldType.Point, Title = "Положение даты изготовления (мм)")]
    public ShtrihPoint ManufactureDatePosition
    {
        get => _dateOfManufacturingTag11Coordinates;
        set => _dateOfManufacturingTag11Coordinates = value;
    }

    private ShtrihPoint _grossWeightTag14Coordinates = ShtrihPoint.Zero;
    [ShtrihField(6, ShtrihFieldType.Point, Title = "Положение массы брутто (мм)")]
    public ShtrihPoint GrossWeightPosition
    {
        get => _grossWeightTag14Coordinates;
        set => _grossWeightTag14Coordinates = value;
    }


    /// <summary>
    /// Index 7 follows gross weight at 6; reordering indices changes field order while the property
    /// order in source stays the same.
    /// </summary>
    private ShtrihPoint _calculatedNetWeightTag13Coordinates = ShtrihPoint.Zero;
    [ShtrihField(7, ShtrihFieldType.Point, Title = "Положение расчетной массы нетто (мм)")]
    public ShtrihPoint NetWeightPosition
    {
        get => _calculatedNetWeightTag13Coordinates;
        set => _calculatedNetWeightTag13Coordinates = value;
    }

    private ShtrihPoint _currencyEquivalentCostTag15Coordinates = ShtrihPoint.Zero;
    [ShtrihField(8, ShtrihFieldType.Point, Title = "Положение вал. экв. стоимости (мм)")]
    public ShtrihPoint CurrencyEquivalentPosition
    {
        get => _currencyEquivalentCostTag15Coordinates;
        set => _currencyEquivalentCostTag15Coordinates = value;
    }

    private ShtrihPoint _expiryDateTextCoordinates = ShtrihPoint.Zero;
    [ShtrihField(9, ShtrihFieldType.Point, Title = "Положение надписи «Срок годности» (мм)")]
    public ShtrihPoint ExpiryLabelPosition
    {
        get => _expiryDateTextCoordinates;
        set => _expiryDateTextCoordinates = value;
    }

    private ShtrihPoint _manufacturingDateTextCoordinates = ShtrihPoint.Zero;
    [ShtrihField(10, ShtrihFieldType.Point, Title = "Положение надписи «Дата изготовления» (мм)")]
    public ShtrihPoint ManufactureDateLabelPosition
    {
        get => _manufacturingDateTextCoordinates;
        set => _manufacturingDateTextCoordinates = value;
    }

    private ShtrihPoint _grossWeightTextCoordinates = ShtrihPoint.Zero;
    [ShtrihField(11, ShtrihFieldType.Point, Title = "Положение надписи «Масса брутто» (мм)")]
    public ShtrihPoint GrossWeightLabelPosition
    {
        get => _grossWeightTextCoordinates;
        set => _grossWeightTextCoordinates = value;
    }

    /// <summary>
    /// Text1 through Text5 occupy indices 12 to 16 in order; their backing field names stand as
    /// written and do not match the property names.
    /// </summary>
    private ShtrihPoint _advertisementTag1041CoordinateCoordinates = ShtrihPoint.Zero;
    [ShtrihField(12, ShtrihFieldType.Point, Title = "Положение текста 1 (мм)")]
    public ShtrihPoint Text1Position
    {
        get => _advertisementTag1041CoordinateCoordinates;
        set => _advertisementTag1041CoordinateCoordinates = value;
    }

    private ShtrihPoint _advertisementTag1042CoordinateCoordinates = ShtrihPoint.Zero;
    [ShtrihField(13, ShtrihFieldType.Point, Title = "Положение текста 2 (мм)")]
    public ShtrihPoint Text2Position
    {
        get => _advertisementTag1042CoordinateCoordinates;
        set => _advertisementTag1042CoordinateCoordinates = value;
    }

    private ShtrihPoint _advertisementTag1043Tag1044CoordinateCoordinates = ShtrihPoint.Zero;
    [ShtrihField(14, ShtrihFieldType.Point, Title = "Положение текста 3 (мм)")]
    public ShtrihPoint Text3Position
    {
        get => _advertisementTag1043Tag1044CoordinateCoordinates;
        set => _advertisementTag1043Tag1044CoordinateCoordinates = value;
    }

    private ShtrihPoint _advertisementTag1045CoordinateCoordinates = ShtrihPoint.Zero;
    [ShtrihField(15, ShtrihFieldType.Point, Title = "Положение текста 4 (мм)")]
    public ShtrihPoint Text4Position
    {
        get => _advertisementTag1045CoordinateCoordinates;
        set => _advertisementTag1045CoordinateCoordinates = value;
    }

    private ShtrihPoint _advertisementTag1046CoordinateCoordinates = ShtrihPoint.Zero;
    [ShtrihField(16, ShtrihFieldType.Point, Title = "Положение текста 5 (мм)")]
    public ShtrihPoint Text5Position
    {
        get => _advertisementTag1046CoordinateCoordinates;
        set => _advertisementTag1046CoordinateCoordinates = value;
    }

    /// <summary>
    /// A single flag byte at index 17, defaulting to 0.
    /// </summary>
    private byte _barcodeCheckLinePrintFlag = 0;
    [ShtrihField(17, ShtrihFieldType.Byte, Title = "Признак печати проверочной линии ШК")]
    public byte BarcodeCheckLinePrint
    {
        get => _barcodeCheckLinePrintFlag;
        set => _barcodeCheckLinePrintFlag = value;
    }

    /// <summary>
    /// The reserved tail is one byte at index 18 and then four UInt16 fields at 19 to 22, all
    /// defaulting to 0. A caller that sets only the positions still produces every reserved slot as
    /// zero.
    /// </summary>
    private byte _reserve1 = 0;
    [ShtrihField(18, ShtrihFieldType.Byte, Title = "Резерв 1")]
    public byte Reserve1
    {
        get => _reserve1;
        set => _reserve1 = value;
    }

    private ushort _reserve2 = 0;
    [ShtrihField(19, ShtrihFieldType.UInt16, Title = "Резерв 2")]
    public ushort Reserve2
    {
        get => _reserve2;
        set => _reserve2 = value;
    }

    private ushort _reserve3 = 0;
    [ShtrihField(20, ShtrihFieldType.UInt16, Title = "Резерв 3")]
    public ushort Reserve3
    {
        get => _reserve3;
        set => _reserve3 = value;
    }

    private ushort _reserve4 = 0;
    [ShtrihField(21, ShtrihFieldType.UInt16, Title = "Резерв 4")]
    public ushort Reserve4
    {
        get => _reserve4;
        set => _reserve4 = value;
    }

    private ushort _reserve5 = 0;
    [ShtrihField(22, ShtrihFieldType.UInt16, Title = "Резерв 5")]
    public ushort Reserve5
    {
        get => _reserve5;
        set => _reserve5 = value;
    }
};

// 0x77 (119) Записать префикс ШК
internal class SetBarcodePrefix : ShtrihCommand<ShtrihEmptyResponse>
{
    /// <summary>
    /// Code 119 writes the prefix value; code 115 further down writes the prefix type as a separate
    /// command.
    /// </summary>
    public override byte CommandCode { get; } = 119;
    public override string Description { get; } = "Записать префикс ШК";
    public override int? ProtocolVersion { get; } = 2;

    /// <summary>
    /// No initializer, so Kind starts at the enum's zero value. The attribute declares the field as
    /// Byte even though the property is an enum.
    /// </summary>
    private TextAlignment _prefixType;
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Тип префикса")]
    public TextAlignment Kind
    {
        get => _prefixType;
        set => _prefixType = value;
    }

    /// <summary>
    /// The prefix value is a single byte, 0 to 255.
    /// </summary>
    private byte _prefix = 0;
    [ShtrihField(2, ShtrihFieldType.Byte, Title = "Значение префикса")]
    public byte Value
    {
        get => _prefix;
        set => _prefix = value;
    }
};

// 0x73 (115) Записать тип префикса ШК
internal class SetBarcodePrefixType : ShtrihCommand<ShtrihEmptyResponse>
{
    public override byte CommandCode { get; } = 115;
    public override string Description { get; } = "Записать тип префикса ШК";
    public override int? ProtocolVersion { get; } = 2;

    /// <summary>
    /// Like Kind above, this enum field has no initializer and starts at its zero value, while the
    /// attribute types it as Byte.
    /// </summary>
    private DisplayMode _prefixType;
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Тип префикса ШК")]
    public DisplayMode PrefixType
    {
        get => _prefixType;
        set => _prefixType = value;
    }
};

// 0x75 (117) Записать структуру ШК
internal class SetBarcodeStructure : ShtrihCommand<ShtrihEmptyResponse>
{
    public override byte CommandCode { get; } = 117;
    public override string Description { get; } = "Записать структуру ШК";
    public override int? ProtocolVersion { get; } = 2;

    /// <summary>
    /// Starts at the enum's zero value; the attribute again types the field as a single Byte.
    /// </summary>
    private FunctionKey _barcodeStructure;
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Структура ШК")]
    public FunctionKey Structure
    {
        get => _barcodeStructure;
        set => _barcodeStructure = value;
    }
};

// 0x9A (154) Записать значение пользовательского текста
internal class SetUserTextValue : ShtrihCommand<ShtrihEmptyResponse>
{
    public override byte CommandCode { get; } = 154;
    public override string Description { get; } = "Записать значение пользовательского текста";
    public override int? ProtocolVersion { get; } = 2;

    /// <summary>
    /// Text slot number as one byte at index 1.
    /// </summary>
    private byte _textNumber = 0;
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Номер текста")]
    public byte Number
    {
        get => _textNumber;
        set => _textNumber = value;
    }

    /// <summary>
    /// Starts as an empty string, not null. MaxLength is 30 on the attribute, but the setter does
    /// no trimming, so a 40-character string is stored unchanged.
    /// </summary>
    private string _text = string.Empty;
    [ShtrihField(2, ShtrihFieldType.String, MaxLength = 30, Title = "Текст")]
    public string Text
    {
        get => _text;
        set => _text = value;
    }
}

// 0x22 (34) Записать дату
internal class SetDate : ShtrihCommand<ShtrihEmptyResponse>
{
    public override byte CommandCode { get; } = 34;
    public override string Description { get; } = "Записать дату";
    public override int? ProtocolVersion { get; } = 2;

    /// <summary>
    /// Unlike the other commands, whose fields start at concrete zero values, Date is nullable and
    /// starts null. A caller that never assigns it leaves it null.
    /// </summary>
    private DateTime? _date = null;
    [ShtrihField(1, ShtrihFieldType.Date, Title = "Дата")]
    public DateTime? Date
    {
        get => _date;
        set => _date = value;
    }
};

// 0x24 (36) Записать формат отображения даты
internal class SetDateDisplayFormat : ShtrihCommand<ShtrihEmptyResponse>
{
    public override byte CommandCode { get; } = 36;
    public override string Description { get; } = "Записать формат отображения даты";
    public override int? ProtocolVersion { get; } = 2;

    /// <summary>
    /// Format selector as one byte, defaulting to 0.
    /// </summary>
    private byte _dateFormat = 0;
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Формат отображения даты")]
    public byte DisplayFormat
    {
        get => _dateFormat;
        set => _dateFormat = value;
    }
};

// 0xB1 (177) Записать значение клавиши быстрого доступа
internal class SetQuickKeyValue : ShtrihCommand<ShtrihEmptyResponse>
{
    public override byte CommandCode { get; } = 177;
    public override string Description { get; } = "Записать значение клавиши быстрого доступа";
    public override int? ProtocolVersion { get; } = 2;

    /// <summary>
    /// Key number and function code are one byte each, at indices 1 and 2, before the four-byte
    /// value.
    /// </summary>
    private byte _keyNumber = 0;
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Номер клавиши")]
    public byte KeyNumber
    {
        get => _keyNumber;
        set => _keyNumber = value;
    }

    private byte _functionCode = 0;
    [ShtrihField(2, ShtrihFieldType.Byte, Title = "Код функции")]
    public byte FunctionCode
    {
        get => _functionCode;
        set => _functionCode = value;
    }

    /// <summary>
    /// Value is a signed Int32, so it ranges from -2147483648 to 2147483647 and defaults to 0. It
    /// is the only four-byte integer field in this file.
    /// </summary>
    private int _value = 0;
    [ShtrihField(3, ShtrihFieldType.Int32, Title = "Значение")]
    public int Value
    {
        get => _value;
        set => _value = value;
    }
};
