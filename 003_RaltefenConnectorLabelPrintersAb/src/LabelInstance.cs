using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.LabelPrinters.Geometry;

namespace Raltefen.Connector.LabelPrinters.Abstractions;

/// <summary>
/// One label: rows stacked top to bottom.
/// </summary>
public class LabelInstance
{
    public IReadOnlyList<LabelRow> Rows { get; init; } = Array.Empty<LabelRow>();
}

/// <summary>
/// A row of cells; Height is its share of the label height.
/// </summary>
public class LabelRow
{
    public Percent Height { get; init; } = new(0);

    public IReadOnlyList<LabelCell> Cells { get; init; } = Array.Empty<LabelCell>();
}

/// <summary>
/// A cell of a row; Width is its share of the label width.
/// </summary>
public class LabelCell
{
    public CellViewType Type { get; init; }

    public CellBorders Borders { get; init; }

    public Percent Width { get; init; } = new(0);

    public string Value { get; init; } = string.Empty;

    public FontPoint? FontSize { get; init; }

    public HorizontalAlignment Horizontal { get; init; }

    public VerticalAlignment Vertical { get; init; }

    public TextStyle TextStyle { get; init; }
}
