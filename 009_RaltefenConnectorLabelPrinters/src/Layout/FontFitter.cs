/*
 * Finds a font size at or below the requested one at which wrapped text fits an area, stepping
 * down by half a point and never going below a 3.5-point floor. Line capacity comes from the point
 * size converted to dots plus a fixed margin. Per-line capacity comes from measuring growing runs
 * of 'X' with the injected measurer, and the text is split by that character count.
 */
using System.Drawing;
using System.Text;
using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.LabelPrinters.Geometry;
using Raltefen.Connector.Utils;

namespace Raltefen.Connector.LabelPrinters.Layout;

internal sealed class FontFitter
{
	public static readonly Dot DefaultMargin = new(2);
	private const float MinFontSize = 3.5f;
	private const float FontSizeStep = 0.5f;

	private readonly TextMeasurer _measurer;
	private readonly FontFamily _fontFamily;
	private readonly int _dpi;

	public FontFitter(TextMeasurer measurer, FontFamily fontFamily, int dpi)
	{
		this._measurer = measurer;
		this._fontFamily = fontFamily;
		this._dpi = dpi;
	}

	public FontPoint CalculateAdaptiveFontSize(string text, FontPoint initialFontSize, AreaSize areaSize)
	{
		// An area with no positive width or height can hold nothing, so the floor size is returned
		// without measuring.
		if (areaSize.Width.Value <= 0 || areaSize.Height.Value <= 0)
		{
			return new FontPoint(MinFontSize);
		}

		// A requested size below the floor starts at the floor, so the loop body runs at least
		// once.
		var currentFontSize = Math.Max(initialFontSize.Value, MinFontSize);
		while (currentFontSize >= MinFontSize)
		{
			using var font = new Font(this._fontFamily, currentFontSize, GraphicsUnit.Point);

			var maxLines = this.CalculateMaxLines(new FontPoint(currentFontSize), areaSize.Height);
			// A size too tall for even one line, or too wide for one character, is skipped by
			// stepping down.
			if (maxLines == 0)
			{
				currentFontSize -= FontSizeStep;
				continue;
			}

			var maxSymbolsInLine = this.CalculateMaxSymbolsInLine(font, areaSize.Width);
			if (maxSymbolsInLine == 0)
			{
				currentFontSize -= FontSizeStep;
				continue;
			}

			var splitLines = text.SplitByLines(maxSymbolsInLine);
			if (splitLines.Length <= maxLines)
			{
				return new FontPoint(Math.Max(currentFontSize, MinFontSize));
			}

			currentFontSize -= FontSizeStep;
		}

		// When even the floor size does not fit, the floor is still returned, so the text may
		// overflow the area.
		return new FontPoint(MinFontSize);
	}

	public int CalculateMaxLines(FontPoint fontSize, Dot height)
	{
		// Each line takes its point size converted to dots plus the 2-dot margin, and the line
		// count is the height divided by that.
		var realHeight = Dot.FromPoints(fontSize, this._dpi) + FontFitter.DefaultMargin;
		return height / realHeight;
	}

	public int CalculateMaxSymbolsInLine(Font font, Dot width)
	{
		var realTextWidth = Dot.FromPoints(new FontPoint(font.Size), this._dpi);
		if (width.Value <= 0 || realTextWidth.Value <= 0)
		{
			return 0;
		}

		// Appends 'X' until the measured width exceeds the area, then drops the last one. The
		// count therefore assumes every character is as wide as 'X'.
		var sb = new StringBuilder();
		string currentString;
		SizeF measuredSize;
		do
		{
			currentString = sb.Append('X').ToString();
			measuredSize = this._measurer.Measure(currentString, font);
		}
		while (!(measuredSize.Width > width));

		return currentString.Length - 1;
	}
}
