/*
 * Turns a label's rows and cells into positioned elements on a canvas. Row heights and cell widths
 * are scaled by the canvas size. Cells are placed left to right from the row's top-left corner,
 * and each row starts at X zero below the previous one. Each cell can yield a border element
 * followed by a text or barcode element, so borders precede content in the list.
 */
using static Raltefen.Connector.Domain.ValueObjects.Barcode;
using Raltefen.Connector.LabelPrinters.Abstractions;
using Raltefen.Connector.LabelPrinters.Enums;
using Raltefen.Connector.LabelPrinters.Geometry;

namespace Raltefen.Connector.LabelPrinters.Layout;

/// <summary>
/// Holds the canvas size and the placed elements in the order the engine produced them.
/// </summary>
public record LabelLayout(AreaSize Size, IReadOnlyList<PlacedElement> Elements);

/// <summary>
/// Base record for every element, holding its area and top-left corner in dots.
/// </summary>
public abstract record PlacedElement(AreaSize Size, Coordinate Position);

public sealed record TextElement(AreaSize Size,
		Coordinate Position,
		string Text,
		FontPoint FontSize,
		HorizontalAlignment Horizontal,
		VerticalAlignment Vertical,
		TextStyle TextStyle
		) : PlacedElement(Size, Position);

public sealed record BarcodeElement(AreaSize Size, Coordinate Position, string Value, BarCodeType BarcodeType) : PlacedElement(Size, Position);

public sealed record BorderElement(AreaSize Size, Coordinate Position, CellBorders Borders) : PlacedElement(Size, Position);

public static class LabelLayoutEngine
{
	public static LabelLayout Layout(LabelInstance label, AreaSize canvasSize)
	{
		var cells = new List<PlacedElement>();
		var basePosition = new Coordinate(Dot.Zero, Dot.Zero);
		foreach (var labelRow in label.Rows)
		{
			// The row's height fraction is scaled by the canvas height and shared by every cell in
			// the row.
			var height = canvasSize.Height * labelRow.Height;
			foreach (var labelCell in labelRow.Cells)
			{
				var width = canvasSize.Width * labelCell.Width;
				var areaSize = new AreaSize(width, height);

				// Cells of zero size produce no elements but still advance X by their width.
				if (areaSize.Width.Value > 0 && areaSize.Height.Value > 0)
				{
					// выводим рамку, только если она действительно нужна
					if (labelCell.Borders != CellBorders.None)
					{
						cells.Add(new BorderElement(areaSize, basePosition, labelCell.Borders));
					}

					switch (labelCell.Type)
					{
						case CellViewType.Text:
							cells.Add(new TextElement(areaSize,
									basePosition,
									labelCell.Value,
									labelCell.FontSize,
									labelCell.Horizontal,
									labelCell.Vertical,
									labelCell.TextStyle
									));
							break;

						case CellViewType.BarCode:
							// An empty barcode value produces no element, though the cell's border
							// is still emitted.
							if (!string.IsNullOrEmpty(labelCell.Value))
							{
								// Values matching the EAN-13 pattern get that symbology, and every
								// other value falls back to Code 128.
								var barcode = EAN13Format.IsMatch(labelCell.Value) ? BarCodeType.EAN13 : BarCodeType.Code128;
								cells.Add(new BarcodeElement(areaSize, basePosition, labelCell.Value, barcode));
							}

							break;

						default:
							// An unknown cell type aborts the whole layout.
							throw new ArgumentOutOfRangeException();
					}
				}

				// X advances even for skipped cells, so later cells keep their columns.
				basePosition = basePosition with
				{
					X = basePosition.X + areaSize.Width,
				};
			}

			// The next row returns to the left edge, moved down by this row's height.
			basePosition = new Coordinate(Dot.Zero, basePosition.Y + height);
		}

		return new LabelLayout(canvasSize, cells);
	}
}
