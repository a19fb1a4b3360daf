/*
 * Holds the response to scale status query 0x11. It has forty raw fields, numbered 1 to 40 in
 * ShtrihField attributes, and each attribute gives the field's wire type. Computed members pick
 * single bits out of the discreteness, printer and weighing-device bytes, or format the version
 * bytes. These members have no storage and are recomputed on every read, so they always match the
 * current raw values. IsAllowedErrorCode widens the base set of accepted error codes with the
 * maximum- and minimum-weight codes.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;
using System;

/// <summary>
/// Ответ 0x11: ЗАПРОС СОСТОЯНИЯ ВЕСОВ
/// </summary>
internal class ScaleStatusResponse : ShtrihResponse
{

    /// <summary>
    /// The array starts with two elements, matching MaxLength 2, so SoftwareVersionText can be read
    /// before any data is assigned; on a fresh object it yields two NUL characters around the dot.
    /// </summary>
    [ShtrihField(1, ShtrihFieldType.ByteArray, MaxLength = 2, Title = "Версия ПО весов (2 символа ASCII)")]
    public byte[] SoftwareVersionBytes { get; set; } = new byte[2];

    /// <summary>
    /// Each byte is cast straight to a char and the two are joined with a dot, so bytes 0x32 and
    /// 0x35 give "2.5". The text needs an array of at least two elements.
    /// </summary>
    public string SoftwareVersionText =>
        $"{(char)SoftwareVersionBytes[0]}.{(char)SoftwareVersionBytes[1]}";

    [ShtrihField(2, ShtrihFieldType.UInt16, Title = "Номер конструктивного исполнения")]
    public ushort DesignVersion { get; set; }

    /// <summary>
    /// The property is nullable, so it can hold no date at all, unlike the non-nullable numeric
    /// fields.
    /// </summary>
    [ShtrihField(3, ShtrihFieldType.Date, Title = "Дата ПО весов")]
    public DateTime? SoftwareDate { get; set; }

    [ShtrihField(4, ShtrihFieldType.UInt16, Title = "Размер таблицы товаров")]
    public ushort GoodsTableSize { get; set; }

    [ShtrihField(5, ShtrihFieldType.UInt16, Title = "Размер таблицы сообщений")]
    public ushort MessageTableSize { get; set; }

    [ShtrihField(6, ShtrihFieldType.Byte, Title = "Строк в сообщении")]
    public byte LinesPerMessage { get; set; }

    /// <summary>
    /// The value is stored as a byte, so the largest weight it can express is 255 kg.
    /// </summary>
    [ShtrihField(7, ShtrihFieldType.Byte, Title = "Max весов (кг)")]
    public byte MaxWeightKg { get; set; }

    [ShtrihField(8, ShtrihFieldType.Byte, Title = "Дискретность показаний весов d")]
    public byte Discreteness { get; set; }

    /// <summary>
    /// Each of the four discreteness flags tests one of the low four bits: for Discreteness 0x05,
    /// Flag1 and Flag4 are true and Flag2 and Flag8 are false; bits 4 to 7 are not exposed.
    /// </summary>
    public bool DiscretenessFlag1 => (Discreteness & 0x01) != 0;

    public bool DiscretenessFlag2 => (Discreteness & 0x02) != 0;

    public bool DiscretenessFlag4 => (Discreteness & 0x04) != 0;

    public bool DiscretenessFlag8 => (Discreteness & 0x08) != 0;

    /// <summary>
    /// The title gives a range of 1..99, but the byte type accepts 0..255, and nothing here checks
    /// the range.
    /// </summary>
    [ShtrihField(9, ShtrihFieldType.Byte, Title = "Логический номер весов (1..99)")]
    public byte LogicalScaleNumber { get; set; }

    /// <summary>
    /// As with the logical number, the 0..9999 range is stated only in the title; a ushort holds up
    /// to 65535.
    /// </summary>
    [ShtrihField(10, ShtrihFieldType.UInt16, Title = "Номер этикетки (0..9999)")]
    public ushort LabelNumber { get; set; }

    /// <summary>
    /// The mode word and the submode byte repeat, as fields 11 and 12, the values that
    /// ScaleModeResponse reads from command 0x12.
    /// </summary>
    [ShtrihField(11, ShtrihFieldType.UInt16, Title = "Режим весов")]
    public ushort ScaleModeCode { get; set; }

    [ShtrihField(12, ShtrihFieldType.Byte, Title = "Подрежим весов")]
    public byte ScaleSubMode { get; set; }

    [ShtrihField(13, ShtrihFieldType.Byte, Title = "Состояние клавиатуры")]
    public byte KeyboardState { get; set; }

    [ShtrihField(14, ShtrihFieldType.Date, Title = "Текущая дата")]
    public DateTime? CurrentDate { get; set; }

    /// <summary>
    /// The time is a separate, non-nullable TimeSpan; to get a full timestamp, add it to
    /// CurrentDate once that date has a value.
    /// </summary>
    [ShtrihField(15, ShtrihFieldType.Time, Title = "Текущее время")]
    public TimeSpan CurrentTime { get; set; }

    [ShtrihField(16, ShtrihFieldType.Byte, Title = "Формат даты")]
    public byte DateFormat { get; set; }

    [ShtrihField(17, ShtrihFieldType.Byte, Title = "Формат времени (0=12ч, 1=24ч)")]
    public byte TimeFormat { get; set; }

    /// <summary>
    /// The reserved byte occupies ordinal 18, so the decimal point position and all later fields
    /// keep their numbers.
    /// </summary>
    [ShtrihField(18, ShtrihFieldType.Byte, Title = "Резерв")]
    public byte Reserved { get; set; }

    [ShtrihField(19, ShtrihFieldType.Byte, Title = "Положение десятичной точки")]
    public byte DecimalPointPosition { get; set; }

    [ShtrihField(20, ShtrihFieldType.Byte, Title = "Фасовка (0=выкл, 1=вкл)")]
    public byte PackagingEnabled { get; set; }

    [ShtrihField(21, ShtrihFieldType.Byte, Title = "Звук (0=выкл, 1=вкл)")]
    public byte SoundEnabled { get; set; }

    [ShtrihField(22, ShtrihFieldType.Byte, Title = "Режим печати (0=выкл, 1=вкл, 2=авто)")]
    public byte PrintMode { get; set; }

    /// <summary>
    /// The threshold is in grams and unsigned, so it ranges from 0 to 65535 g.
    /// </summary>
    [ShtrihField(23, ShtrihFieldType.UInt16, Title = "Порог автопечати (г)")]
    public ushort AutoPrintThreshold { get; set; }

    [ShtrihField(24, ShtrihFieldType.Byte, Title = "Состояние печатающего устройства")]
    public byte PrinterStatus { get; set; }

    /// <summary>
    /// Like the discreteness flags, the printer flags read bits 0 to 3 only: PrinterStatus 0x0A
    /// sets Flag2 and Flag8.
    /// </summary>
    public bool PrinterStatusFlag1 => (PrinterStatus & 0x01) != 0;
    public bool PrinterStatusFlag2 => (PrinterStatus & 0x02) != 0;
    public bool PrinterStatusFlag4 => (PrinterStatus & 0x04) != 0;
    public bool PrinterStatusFlag8 => (PrinterStatus & 0x08) != 0;

    /// <summary>
    /// The flags below use the same bit masks and meanings as ScaleDeviceState in
    /// ScaleDeviceStatusResponse; bit 0 is Flag1 and bit 7 is Flag128.
    /// </summary>
    [ShtrihField(25, ShtrihFieldType.Byte, Title = "Состояние весового устройства")]
    public byte ScaleDeviceStatus { get; set; }

    /// <summary>
    /// Есть связь с весовым датчиком
    /// </summary>
    public bool ScaleDeviceFlag1 => (ScaleDeviceStatus & 0x01) != 0;

    /// <summary>
    /// Выполняется тарирование весов
    /// </summary>
    public bool ScaleDeviceFlag2 => (ScaleDeviceStatus & 0x02) != 0;

    /// <summary>
    /// Первое взвешивание. 0 – внутренний индикатор, 1 – внешний индикатор
    /// </summary>
    public bool ScaleDeviceFlag4 => (ScaleDeviceStatus & 0x04) != 0;

    /// <summary>
    /// Взвешивание на стабильность
    /// </summary>
    public bool ScaleDeviceFlag8 => (ScaleDeviceStatus & 0x08) != 0;

    /// <summary>
    /// Получен вес тары по линии RS-485
    /// </summary>
    public bool ScaleDeviceFlag16 => (ScaleDeviceStatus & 0x10) != 0;

    /// <summary>
    /// Масса нетто = 0
    /// </summary>
    public bool ScaleDeviceFlag32 => (ScaleDeviceStatus & 0x20) != 0;

    /// <summary>
    /// Десятичная точка. 0 – в регистрах, 1 – в отечатке
    /// </summary>
    public bool ScaleDeviceFlag64 => (ScaleDeviceStatus & 0x40) != 0;

    /// <summary>
    /// Режим выделения тары
    /// </summary>
    public bool ScaleDeviceFlag128 => (ScaleDeviceStatus & 0x80) != 0;

    /// <summary>
    /// Масса/Количество (г/шт) -32768..32767
    /// </summary>
    [ShtrihField(26, ShtrihFieldType.Int16, Title = "Масса/Количество (г/шт)")]
    public short WeightOrQuantity { get; set; }

    /// <summary>
    /// Масса тары (г) -32768..32767
    /// </summary>
    [ShtrihField(27, ShtrihFieldType.Int16, Title = "Масса тары (г)")]
    public short TareWeight { get; set; }

    /// <summary>
    /// Цена (МДЕ)
    /// </summary>
    [ShtrihField(28, ShtrihFieldType.Int32, Title = "Цена (МДЕ)")]
    public int Price { get; set; }

    /// <summary>
    /// Стоимость (МДЕ)
    /// </summary>
    [ShtrihField(29, ShtrihFieldType.Int32, Title = "Стоимость (МДЕ)")]
    public int Cost { get; set; }

    /// <summary>
    /// The selected PLU is unsigned 16-bit, the same type as LastRecordedPluNumber in
    /// LastPluNumberResponse.
    /// </summary>
    [ShtrihField(30, ShtrihFieldType.UInt16, Title = "Выбранное ПЛУ")]
    public ushort SelectedPlu { get; set; }

    [ShtrihField(31, ShtrihFieldType.Byte, Title = "Тип товара (0=весовой, 1=штучный)")]
    public byte GoodsType { get; set; }

    [ShtrihField(32, ShtrihFieldType.Byte, Title = "Признак подсчета валютного эквивалента")]
    public byte CurrencyCalcFlag { get; set; }

    /// <summary>
    /// The rate is kept as the raw signed 32-bit integer, with no scaling applied here.
    /// </summary>
    [ShtrihField(33, ShtrihFieldType.Int32, Title = "Курс валюты")]
    public int ExchangeRate { get; set; }

    [ShtrihField(34, ShtrihFieldType.Int32, Title = "Валютный эквивалент стоимости")]
    public int CurrencyCost { get; set; }

    /// <summary>
    /// The accumulated sum is a signed 32-bit amount in the same units as Price and Cost, while the
    /// accumulated quantity below is only an unsigned 16-bit value.
    /// </summary>
    [ShtrihField(35, ShtrihFieldType.Int32, Title = "Накопленная сумма (МДЕ)")]
    public int AccumulatedSum { get; set; }

    [ShtrihField(36, ShtrihFieldType.UInt16, Title = "Накопленная масса/количество")]
    public ushort AccumulatedQuantity { get; set; }

    /// <summary>
    /// The purchase and collision counters are single bytes, so each one can hold at most 255.
    /// </summary>
    [ShtrihField(37, ShtrihFieldType.Byte, Title = "Количество покупок")]
    public byte PurchaseCount { get; set; }

    [ShtrihField(38, ShtrihFieldType.Byte, Title = "Количество обычных коллизий")]
    public byte NormalCollisionCount { get; set; }

    [ShtrihField(39, ShtrihFieldType.Byte, Title = "Количество поздних коллизий")]
    public byte LateCollisionCount { get; set; }

    [ShtrihField(40, ShtrihFieldType.Byte, Title = "Тип дисплея")]
    public byte DisplayType { get; set; }

    /// <summary>
    /// This check matches the override in ScaleDeviceStatusResponse: besides the base codes, it
    /// treats the maximum- and minimum-weight error codes as allowed for this response.
    /// </summary>
    protected override bool IsAllowedErrorCode(byte code)
    {
        return base.IsAllowedErrorCode(code) || code == Errors.MaxWeight.Code || code == Errors.MinWeight.Code;
    }

}
