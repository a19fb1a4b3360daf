/*
 * These are the three protocol variants that ShtrihProtocolFactory selects by version number. A
 * version up to 11 gets UnsupportedPluProtocol, 12 to 13 get LegacyProtocol, and anything higher
 * gets FullProtocol. The variants differ in printing, in template support and in what Fetch
 * yields: a failure, a legacy write-PLU command, or the full one.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Scales.Shtrih.Protocol;

/// <summary>
/// Реализация протокола 1.0 и 1.1
/// </summary>
internal sealed class UnsupportedPluProtocol : ShtrihProtocolBase
{
    public UnsupportedPluProtocol(ShtrihProtocolVersion version)
        : base(version)
    {
    }

    public override bool CanPrint => false;

    public override ShtrihLabelTemplateSupport TemplateSupport
        => ShtrihLabelTemplateSupport.None;

    public override Result<ScaleQueryCommandBase<ShtrihEmptyResponse>> Fetch(
        string sourceString,
        ScaleInfo scaleInfo)
    {
        // Fetch never builds a command here. The message shows the version as text, so version 11
        // reads "1.1".
        return Result.Failure<ScaleQueryCommandBase<ShtrihEmptyResponse>>(
            $"Расширенный формат PLU не поддерживается протоколом ШТРИХ {ProtocolVersion.ToVersionString()}");
    }
}

/// <summary>
/// Реализация протокола 1.2 и 1.3
/// </summary>
internal sealed class LegacyProtocol : ShtrihProtocolBase
{
    public LegacyProtocol(ShtrihProtocolVersion version)
        : base(version)
    {
    }

    public override bool CanPrint => true;

    public override ShtrihLabelTemplateSupport TemplateSupport
        => ShtrihLabelTemplateSupport.Legacy;

    public override Result<ScaleQueryCommandBase<ShtrihEmptyResponse>> Fetch(
        string sourceString,
        ScaleInfo scaleInfo)
    {
        // Each call creates a new command, so no state is shared between calls.
        var command = new WritePluExtendedLegacyCommand();

        MapToLegacyTemplate(command, sourceString, scaleInfo);

        // The command is returned as its ScaleQueryCommandBase<ShtrihEmptyResponse> base, so
        // callers handle both variants the same way.
        return Result.Success<ScaleQueryCommandBase<ShtrihEmptyResponse>>(command);
    }
}

/// <summary>
/// Реализация протокола 1.4
/// </summary>
internal sealed class FullProtocol : ShtrihProtocolBase
{
    public FullProtocol(ShtrihProtocolVersion version)
        : base(version)
    {
    }

    public override bool CanPrint => true;

    public override ShtrihLabelTemplateSupport TemplateSupport
        => ShtrihLabelTemplateSupport.Full;

    public override Result<ScaleQueryCommandBase<ShtrihEmptyResponse>> Fetch(
        string sourceString,
        ScaleInfo scaleInfo)
    {
        // Like the legacy variant, each call builds a fresh command, but this one also carries
        // label format, barcode structure and product type.
        var command = new WritePluExtendedCommand();

        MapToFullTemplate(command, sourceString, scaleInfo);

        return Result.Success<ScaleQueryCommandBase<ShtrihEmptyResponse>>(command);
    }
}
