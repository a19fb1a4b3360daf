using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

/// <summary>
/// Ответ 0x3A: Запрос состояния весового устройства
/// </summary>
internal class ScaleDeviceStatusResponse : ShtrihResponse
{
    /// <summary>
    /// The bits here mean the same as ScaleDeviceStatus in the 0x11 reply.
    /// </summary>
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Состояние весового устройства")]
    public byte ScaleDeviceState { get; set; }

    /// <summary>
    /// Есть связь с весовым датчиком
    /// </summary>
    public bool WeighingDeviceFlag1 => (ScaleDeviceState & 0x01) != 0;

    /// <summary>
    /// Выполняется тарирование весов
    /// </summary>
    public bool WeighingDeviceFlag2 => (ScaleDeviceState & 0x02) != 0;

    /// <summary>
    /// Первое взвешивание. 0 – внутренний индикатор, 1 – внешний индикатор
    /// </summary>
    public bool WeighingDeviceFlag4 => (ScaleDeviceState & 0x04) != 0;

    /// <summary>
    /// Взвешивание на стабильность
    /// </summary>
    public bool WeighingDeviceFlag8 => (ScaleDeviceState & 0x08) != 0;

    /// <summary>
    /// Получен вес тары по линии RS-485
    /// </summary>
    public bool WeighingDeviceFlag16 => (ScaleDeviceState & 0x10) != 0;

    /// <summary>
    /// Масса нетто = 0
    /// </summary>
    public bool WeighingDeviceFlag32 => (ScaleDeviceState & 0x20) != 0;

    /// <summary>
    /// Десятичная точка. 0 – в регистрах, 1 – в отечатке
    /// </summary>
    public bool WeighingDeviceFlag64 => (ScaleDeviceState & 0x40) != 0;

    /// <summary>
    /// Режим выделения тары
    /// </summary>
    public bool WeighingDeviceFlag128 => (ScaleDeviceState & 0x80) != 0;

    /// <summary>
    /// Масса/Количество (г/шт) -32768..32767
    /// </summary>
    [ShtrihField(2, ShtrihFieldType.Int16, Title = "Масса/Количество (г/шт)")]
    public short WeightOrQuantity { get; set; }

    /// <summary>
    /// Масса тары (г) -32768..32767
    /// </summary>
    [ShtrihField(3, ShtrihFieldType.Int16, Title = "Масса тары (г)")]
    public short TareWeight { get; set; }

    /// <summary>
    /// 0 means weighed goods, where WeightOrQuantity is grams, and 1 means piece goods, where it is
    /// a count.
    /// </summary>
    [ShtrihField(4, ShtrihFieldType.Byte, Title = "Тип товара (0=весовой, 1=штучный)")]
    public byte GoodsType { get; set; }

    /// <summary>
    /// These copy the raw integer with no decimal-point shift, so 1250 stays 1250 whatever the
    /// decimal-point setting says.
    /// </summary>
    public decimal WeightAsDecimal => WeightOrQuantity;
    public decimal TareWeightAsDecimal => TareWeight;

    /// <summary>
    /// Over-limit and under-limit errors still let the reply through, so the weight and state can
    /// be read.
    /// </summary>
    protected override bool IsAllowedErrorCode(byte code)
    {
        return base.IsAllowedErrorCode(code) || code == Errors.MaxWeight.Code || code == Errors.MinWeight.Code;
    }

}
