using Raltefen.Connector.LabelPrinters.Layout;

using CSharpFunctionalExtensions;

namespace Raltefen.Connector.LabelPrinters.Rendering;

/// <summary>
/// Where laid-out labels go: GDI pages or a printer command stream.
/// </summary>
internal interface ILabelRenderTarget : IDisposable
{
    Result Print(IEnumerable<LabelLayout> labels, CancellationToken ct);
}
