/*
 * Defines command 0xA2, which reads extra parameters for one label format. Its only request field
 * is LabelFormat, sent as a single byte at ordinal 1. The 42-byte response maps to
 * LabelLayoutResponse.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class GetLabelExtraParamsCommand : ShtrihCommand<LabelLayoutResponse>
{
    public override byte CommandCode => 0xA2;

    public override string CommandDescription => "Получить дополнительные параметры этикетки";

    /// <summary>
    /// Ожидаемая длина ответа
    /// </summary>
    public override int? ExpectedResponseLength => 42;

    /// <summary>
    /// Формат этикетки
    /// </summary>
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Формат этикетки")]
    public byte LabelFormat { get; set; }
}
