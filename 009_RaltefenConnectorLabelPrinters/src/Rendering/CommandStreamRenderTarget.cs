/*
 * Sends laid-out labels to a protocol writer. For each label it begins the label, rasterizes each
 * element in order and passes the bitmap with its position, then ends the label. Cancellation is
 * checked before each label and throws, so labels already ended have been handed to the writer.
 * Disposing releases the rasterizer, then the writer.
 */
using System.Drawing;

using Raltefen.Connector.LabelPrinters.Layout;
using Raltefen.Connector.LabelPrinters.Protocols;

using CSharpFunctionalExtensions;

namespace Raltefen.Connector.LabelPrinters.Rendering;

internal sealed class CommandStreamRenderTarget : ILabelRenderTarget
{
    private readonly ILabelProtocolWriter _writer;
    private readonly ElementRasterizer _rasterizer;

    public CommandStreamRenderTarget(ILabelProtocolWriter writer, ElementRasterizer rasterizer)
    {
        _writer = writer;
        _rasterizer = rasterizer;
    }

    public Result Print(IEnumerable<LabelLayout> labels, CancellationToken ct)
    {
        _writer.BeginJob();

        foreach (var label in labels)
        {
            ct.ThrowIfCancellationRequested();
            _writer.BeginLabel();

            foreach (var element in label.Elements)
            {
                using var bitmap = _rasterizer.Rasterize(element);
                _writer.Image(element.Position, bitmap);
            }

            _writer.EndLabel();
        }

        return Result.Success();
    }

    public void Dispose()
    {
        _rasterizer.Dispose();
        _writer.Dispose();
    }
}
