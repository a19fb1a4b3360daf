using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

/// <summary>
/// Ответ 0x12: Запрос текущего режима весов
/// </summary>
internal class ScaleModeResponse : ShtrihResponse
{
    /// <summary>
    /// The first number in each ShtrihField attribute gives the field's place in the reply, so
    /// reordering these properties is harmless but changing the numbers is not.
    /// </summary>
    [ShtrihField(1, ShtrihFieldType.UInt16, Title = "Режим весов")]
    public ushort ScaleMode { get; set; }

    /// <summary>
    /// Each ModeFlagValueN property below tests bit value N of this byte, so flag 64 is bit 0x40.
    /// </summary>
    [ShtrihField(2, ShtrihFieldType.Byte, Title = "Подрежим весов")]
    public byte ScaleSubMode { get; set; }

    /// <summary>
    /// Расчетный режим
    /// </summary>
    public bool ModeFlagValue1 => (ScaleSubMode & 0x01) != 0;

    /// <summary>
    /// Режим взвешивания печати
    /// </summary>
    public bool ModeFlagValue2 => (ScaleSubMode & 0x02) != 0;

    /// <summary>
    /// Режим взвешивания на стабильность
    /// </summary>
    public bool ModeFlagValue4 => (ScaleSubMode & 0x04) != 0;

    /// <summary>
    /// Режим печати
    /// </summary>
    public bool ModeFlagValue8 => (ScaleSubMode & 0x08) != 0;

    /// <summary>
    /// Назначение кнопок интерфейса (нажатые)
    /// </summary>
    public bool ModeFlagValue16 => (ScaleSubMode & 0x10) != 0;

    /// <summary>
    /// Изменение номера ПЛУ
    /// </summary>
    public bool ModeFlagValue32 => (ScaleSubMode & 0x20) != 0;

    /// <summary>
    /// Транслированный ввод
    /// </summary>
    public bool ModeFlagValue64 => (ScaleSubMode & 0x40) != 0;

    /// <summary>
    /// Состояние нетто
    /// </summary>
    public bool IsNeutralMode => !ModeFlagValue1 && !ModeFlagValue8;
}
