/*
 * Collects the EZPL commands for one label in a list and writes them to the stream in one piece
 * when the label ends. BeginLabel queues the setup commands, each Image call queues an image
 * command, and EndLabel adds the end-of-label command and flushes; BeginJob sends nothing.
 * Disposing flushes any commands still queued and then disposes the stream, which this writer
 * owns.
 */
using System.Drawing;
using System.Text;

using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.LabelPrinters.EZPL;
using Raltefen.Connector.LabelPrinters.Geometry;

namespace Raltefen.Connector.LabelPrinters.Protocols;

internal sealed class EzplProtocolWriter : ILabelProtocolWriter
{
    private readonly Stream _stream;
    private readonly LabelPaper _paper;
    private readonly int _copies;
    private readonly List<byte[]> _buffer = new();

    public EzplProtocolWriter(Stream stream, LabelPaper paper, int copies)
    {
        _stream = stream;
        _paper = paper;
        _copies = copies;
    }

    public void BeginJob()
    {
    }

    public void BeginLabel()
    {
        AddCommands
        (
            EZPLCommands.Setup.LabelDispenser(0),
            EZPLCommands.Setup.LabelsPerCut(0),
            EZPLCommands.Setup.LabelCopies(_copies),
            EZPLCommands.Setup.PageCopies(1),
            EZPLCommands.Setup.LabelHeight(_paper.Height, _paper.Gap),
            EZPLCommands.Setup.LabelWidth(_paper.Width),
            EZPLCommands.Setup.LabelFormatSign(EZPLCommands.LabelPrintingMode.Normal)
        );
    }

    public void Image(Coordinate position, Bitmap bitmap)
    {
        // ToBits gives a set bit for white; inverting makes a set bit mean a dot to print and
        // turns the white padding into zero bytes.
        var bits = MonochromeBitmap.ToBits(bitmap)
            .Select(x => (byte)~x)
            .ToArray();

        // ToBits returns stride times height bytes, so this is the stride, e.g. 16 bytes for a
        // 100-pixel width.
        int rowBytes = bits.Length / bitmap.Height;

        _buffer.Add(EZPLCommands.LabelFormat.Image(position.X, position.Y, rowBytes, bitmap.Height, bits));
    }

    public void EndLabel()
    {
        AddCommands(EZPLCommands.Control.EndOfLabel());
        Flush();
    }

    public void Dispose()
    {
        if (_buffer.Count > 0)
        {
            Flush();
        }

        _stream.Dispose();
    }

    private void AddCommands(params string[] commands)
    {
        foreach (var command in commands)
        {
            _buffer.Add(Encoding.ASCII.GetBytes(command));
        }
    }

    private void Flush()
    {
        AsciiCommandWriter.Write(_stream, _buffer);
        _buffer.Clear();
    }
}
