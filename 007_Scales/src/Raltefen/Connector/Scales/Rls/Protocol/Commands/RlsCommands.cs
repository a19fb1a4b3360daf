using Raltefen.Connector.Scales.Rls.Protocol.Payload;

namespace Raltefen.Connector.Scales.Rls.Protocol.Commands;

/// <summary>
/// Packet codes of the RLS commands after the code 14 handshake: the five command codes of
/// PrinterConstants, then hot keys and label templates.
/// </summary>
internal static class RlsCommandCode
{
    public const byte Disconnect = PrinterConstants.CommandCodes.CodeZero;
    public const byte ReadSettings = PrinterConstants.CommandCodes.CodeOne;
    public const byte WriteSettings = PrinterConstants.CommandCodes.CodeTwo;
    public const byte StartPluUpload = PrinterConstants.CommandCodes.CodeThree;
    public const byte WritePlu = PrinterConstants.CommandCodes.CodeFour;
    public const byte WriteHotKey = 5;
    public const byte WriteLabelTemplate = 6;
}

/// <summary>
/// A command that goes as one packet with the given content.
/// </summary>
internal abstract class SinglePacketCommand : RlsCommand
{
    protected abstract byte Code { get; }

    protected virtual uint RecordNumber => 0;

    protected virtual byte[] GetContent(DeviceSession session) => Array.Empty<byte>();

    public override OutgoingPacket[] SerializePackets(DeviceSession session) =>
        new[] { session.CreatePacket(Code, RecordNumber, GetContent(session)) };
}

internal sealed class DisconnectCommand : SinglePacketCommand
{
    public override string CommandName => "Закрытие сессии";
    protected override byte Code => RlsCommandCode.Disconnect;
}

internal sealed class StartPluUploadCommand : SinglePacketCommand
{
    public override string CommandName => "Начало загрузки PLU";
    protected override byte Code => RlsCommandCode.StartPluUpload;
}

/// <summary>
/// The reply is the 256-byte settings block (ScaleSettingsResponse).
/// </summary>
internal sealed class ReadSettingsCommand : SinglePacketCommand
{
    public override string CommandName => "Чтение настроек";
    protected override byte Code => RlsCommandCode.ReadSettings;
}

/// <summary>
/// Sends the 256-byte settings record.
/// </summary>
internal sealed class WriteSettingsCommand : SinglePacketCommand
{
    private readonly ScaleSettingsRequest _record;

    public WriteSettingsCommand(ScaleSettingsRequest record) => _record = record;

    public override string CommandName => "Запись настроек";
    protected override byte Code => RlsCommandCode.WriteSettings;
    protected override byte[] GetContent(DeviceSession session) => session.Serializer.Serialize(_record);
}

/// <summary>
/// One PLU record, numbered by its PLU.
/// </summary>
internal sealed class WritePluRecordCommand : SinglePacketCommand
{
    private readonly PluRecord _record;

    public WritePluRecordCommand(PluRecord record) => _record = record;

    public override string CommandName => $"Запись PLU {_record.PluNumber}";
    protected override byte Code => RlsCommandCode.WritePlu;
    protected override uint RecordNumber => _record.PluNumber;
    protected override byte[] GetContent(DeviceSession session) => session.Serializer.Serialize(_record);
}

/// <summary>
/// One hot-key slot and the PLU it calls (0 leaves the key empty).
/// </summary>
internal sealed class WriteHotKeyCommand : SinglePacketCommand
{
    private readonly HotKeyRecord _record;

    public WriteHotKeyCommand(HotKeyRecord record) => _record = record;

    public override string CommandName => $"Запись горячей клавиши {_record.Key}";
    protected override byte Code => RlsCommandCode.WriteHotKey;
    protected override uint RecordNumber => _record.Key;
    protected override byte[] GetContent(DeviceSession session) => session.Serializer.Serialize(_record);
}

/// <summary>
/// Sends a label template from its SCR file: the 256-byte field page, then the raster in 256-byte
/// pages. The record number is the template index in the high byte and the page in the low byte.
/// Version 1 scales take the native SCR layout, version 0 the legacy one.
/// </summary>
internal sealed class PrintLabelCommand : RlsCommand
{
    private readonly byte[] _scr;
    private readonly LabelIndexEnum.Template _index;

    public PrintLabelCommand(byte[] scr, LabelIndexEnum.Template index)
    {
        _scr = scr;
        _index = index;
    }

    public override string CommandName => $"Загрузка шаблона этикетки {_index}";

    public override OutgoingPacket[] SerializePackets(DeviceSession session)
    {
        var template = session.ProtocolVersion == RlsProtocolVersion.Protocol1
            ? ScrTemplate.FromNative(_scr)
            : ScrTemplate.FromLegacy(_scr);
        var pages = new List<byte[]> { template.BuildDefaultPage() };
        pages.AddRange(template.OutputBytes.Chunk(OutgoingPacket.MaxContentLength));
        return pages
            .Select((page, i) => session.CreatePacket(RlsCommandCode.WriteLabelTemplate, (uint)((byte)_index << 8 | i), page))
            .ToArray();
    }
}
