using System.Drawing;

using Raltefen.Connector.LabelPrinters.Geometry;

namespace Raltefen.Connector.LabelPrinters.Protocols;

/// <summary>
/// Writes a label printer's command language: one job of labels, each made of images.
/// </summary>
internal interface ILabelProtocolWriter : IDisposable
{
    void BeginJob();

    void BeginLabel();

    void Image(Coordinate position, Bitmap bitmap);

    void EndLabel();
}
