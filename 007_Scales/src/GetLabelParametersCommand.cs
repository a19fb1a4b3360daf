/*
 * Defines command 0xA0, which reads the parameters of one label format. Its only request field is
 * LabelFormat, sent as a single byte at ordinal 1. The 56-byte response maps to
 * LabelPositionSettings.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class GetLabelParametersCommand : ShtrihCommand<LabelPositionSettings>
{
    public override byte CommandCode => 0xA0;

    public override string CommandDescription => "Получить параметры этикетки";

    /// <summary>
    /// Ожидаемая длина ответа
    /// </summary>
    public override int? ExpectedResponseLength => 56;

    /// <summary>
    /// Формат этикетки
    /// </summary>
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Формат этикетки")]
    public byte LabelFormat { get; set; }
}
