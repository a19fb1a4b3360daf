/*
 * Computes where content starts inside an area along one axis, from an alignment choice and a
 * margin. Both methods apply the same rule, one to height and one to width.
 */
using System.Diagnostics.CodeAnalysis;
using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.LabelPrinters.Geometry;

namespace Raltefen.Connector.LabelPrinters.Layout;

[SuppressMessage("Minor Bug", "S2583:Conditionally executed code should be reachable", Justification = "Suppress sonarqube error until would be fixed https://github.com/SonarSource/sonar-dotnet/issues/6179")]
internal static class Alignment
{
	/// <summary>
	/// Top places content at the margin. Bottom places it at the height minus the content minus the
	/// margin. Center splits the free space in half and ignores the margin. For example, with
	/// height 100, content 40 and margin 2, the results are 2, 30 and 58.
	/// </summary>
	public static Dot Vertical(AreaSize areaSize, Dot contentHeight, VerticalAlignment alignment, Dot margin)
	{
		return alignment switch
		{
			VerticalAlignment.Top => margin,
			VerticalAlignment.Center => (areaSize.Height - contentHeight) / 2,
			VerticalAlignment.Bottom => areaSize.Height - contentHeight - margin,
			_ => throw new ArgumentOutOfRangeException(nameof(alignment), alignment, null),
		};
	}

	/// <summary>
	/// Applies the same rule on the width axis. Any enum value outside the three cases throws.
	/// </summary>
	public static Dot Horizontal(AreaSize areaSize, Dot contentWidth, HorizontalAlignment alignment, Dot margin)
	{
		return alignment switch
		{
			HorizontalAlignment.Left => margin,
			HorizontalAlignment.Center => (areaSize.Width - contentWidth) / 2,
			HorizontalAlignment.Right => areaSize.Width - contentWidth - margin,
			_ => throw new ArgumentOutOfRangeException(nameof(alignment), alignment, null),
		};
	}
}
