using System.Runtime.CompilerServices;
using System.Text;
using Raltefen.Connector.Scales.Shtrih.Protocol;

/// <summary>
/// Возможности протокола ШТРИХ
/// </summary>
internal sealed record ShtrihProtocolCapabilities(
    ShtrihProtocolVersion ProtocolVersion,
    bool SupportsExtendedPlu,
    ShtrihLabelTemplateSupport LabelTemplateSupport)
{
    /// <summary>
    /// Возвращает, поддерживает ли протокол любые шаблоны этикеток
    /// </summary>
    public bool ShtrihErrorCodes => LabelTemplateSupport != ShtrihLabelTemplateSupport.None;

    /// <summary>
    /// Возвращает, поддерживает ли протокол полный пользовательский текст этикетки
    /// </summary>
    public bool SupportsCustomLabel => LabelTemplateSupport is ShtrihLabelTemplateSupport.Full;

    /// <summary>
    /// Replaces the record's generated member list in ToString so both computed properties are
    /// printed too. The protocol version appears under the label "Version".
    /// </summary>
    private bool PrintMembers(StringBuilder builder)
    {
        // Throws InsufficientExecutionStackException instead of overflowing the stack when
        // printing nests deeply.
        RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("Version = ").Append(ProtocolVersion);
        builder.Append(", SupportsExtendedPlu = ").Append(SupportsExtendedPlu);
        builder.Append(", LabelTemplateSupport = ").Append(LabelTemplateSupport);
        builder.Append(", SupportsLabelTemplate = ").Append(ShtrihErrorCodes);
        builder.Append(", SupportsCustomLabel = ").Append(SupportsCustomLabel);
        return true;
    }
}
