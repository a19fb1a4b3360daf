/*
 * Defines command 0xA4, which reads the fonts of label elements for one label format. Its only
 * request field is LabelFormat, sent as a single byte at ordinal 1. The 41-byte response maps to
 * LabelFontSettings.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class GetLabelElementFontsCommand : ShtrihCommand<LabelFontSettings>
{
    public override byte CommandCode => 0xA4;
    public override string CommandDescription => "Получить шрифты элементов этикетки";

    /// <summary>
    /// Ожидаемая длина ответа
    /// </summary>
    public override int? ExpectedResponseLength => 41;

    /// <summary>
    /// Формат этикетки
    /// </summary>
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Формат этикетки")]
    public byte LabelFormat { get; set; }
}
