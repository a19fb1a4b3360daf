using System;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

/// <summary>
/// 0x71 Записать формат этикетки.
/// </summary>
internal class SetLabelFormatCommand : ShtrihCommand<ShtrihEmptyResponse>
{
    /// <inheritdoc/>
    public override byte CommandCode => 0x71;

    /// <inheritdoc/>
    public override string Description => "Записать формат этикетки";

    /// <inheritdoc/>
    public override int? ProtocolVersion => 2;

    /// <summary>
    /// Формат этикетки.
    /// </summary>
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Формат этикетки")]
    public byte LabelFormat { get; set; }
}
