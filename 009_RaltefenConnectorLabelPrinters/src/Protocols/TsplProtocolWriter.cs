/*
 * Writes a label job as TSPL commands to a stream, buffering the encoded commands and writing them
 * in batches. Callers use BeginJob once, then for each label BeginLabel, any Image calls and
 * EndLabel. EndLabel sends the buffered label together with its PRINT command, and Dispose writes
 * any leftovers and then disposes the stream.
 */
using System.Drawing;
using System.Text;
using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.LabelPrinters.Geometry;

namespace Raltefen.Connector.LabelPrinters.Protocols;

internal sealed class TsplProtocolWriter : ILabelProtocolWriter
{
	private readonly Stream _stream;
	private readonly LabelPaper _paper;
	private readonly int _copies;
	private readonly List<byte[]> _buffer = new();

	public TsplProtocolWriter(Stream stream, LabelPaper paper, int copies)
	{
		this._stream = stream;
		this._paper = paper;
		this._copies = copies;
	}

	public void BeginJob()
	{
		// The initialization command is written on its own, ahead of the settings that follow it.
		this.AddCommands("INITIALPRINTER");

		this.Flush();

		var codepage = 866;
		this.AddCommands("SPEED 4"
				, "DENSITY 8"
				, "DIRECTION 0"
				, "SHIFT 0"
				, $"OFFSET {new Dot(0)}"
				, "REFERENCE 0,0"
				, "GAPDETECT"
				, "SET CUTTER OFF"
				, "SET PARTIAL_CUTTER OFF"
				, "SET PEEL OFF"
				, "SET TEAR ON"
				, $"CODEPAGE {codepage}"
				);

		this.Flush();
	}

	public void BeginLabel()
	{
		// Paper size and gap are sent for every label, and CLS clears the printer's image buffer
		// before drawing.
		this.AddCommands($"SIZE {this._paper.Width},{this._paper.Height}"
				, $"GAP {this._paper.Gap},{new Dot(0)}"
				, "CLS"
				);
	}

	public void Image(Coordinate position, Bitmap bitmap)
	{
		var data = MonochromeBitmap.ToBits(bitmap);
		// Bytes per row equal the total bit data divided by the bitmap height; for example, 400
		// bytes over 20 rows gives 20-byte rows.
		var blockWidth = data.Length / bitmap.Height;

		var command = Encoding.ASCII.GetBytes($"BITMAP {position.X.Value},{position.Y.Value},{blockWidth},{bitmap.Height},1,");
		// The header and the raw bits are joined into one buffer entry, so the binary data follows
		// its command directly.
		this._buffer.Add(AsciiCommandWriter.Concat(command, data));
	}

	public void EndLabel()
	{
		// The label is printed as one set with the configured number of copies.
		this.AddCommands($"PRINT 1,{this._copies}");
		this.Flush();
	}

	public void Dispose()
	{
		if (this._buffer.Count > 0)
		{
			this.Flush();
		}

		this._stream.Dispose();
	}

	/// <summary>
	/// Each command is stored as its ASCII bytes, one buffer entry per command.
	/// </summary>
	private void AddCommands(params string[] commands) => this._buffer.AddRange(commands.Select(Encoding.ASCII.GetBytes));

	private void Flush()
	{
		AsciiCommandWriter.Write(this._stream, this._buffer);
		this._buffer.Clear();
	}
}
