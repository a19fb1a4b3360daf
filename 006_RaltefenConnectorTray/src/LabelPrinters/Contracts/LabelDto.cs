using Raltefen.Connector.LabelPrinters.Abstractions;
using HorizontalAlignment = Raltefen.Connector.LabelPrinters.Abstractions.HorizontalAlignment;

namespace Raltefen.Connector.Tray.LabelPrinters.Contracts;

/// <summary>
/// One label: rows from top to bottom.
/// </summary>
public record LabelDto
{
    public LabelRowDto[] Rows { get; init; } = [];
}

/// <summary>
/// A row's share of the label height and its cells from left to right.
/// </summary>
public record LabelRowDto
{
    public decimal HeightInPercent { get; init; }
    public LabelCellDto[] Cells { get; init; } = [];
}

/// <summary>
/// A cell's share of the row width, its content and how it is drawn.
/// </summary>
public record LabelCellDto
{
    public CellViewType Type { get; init; }
    public CellBorders Borders { get; init; }
    public decimal WidthInPercent { get; init; }
    public string Value { get; init; } = string.Empty;
    public float FontSize { get; init; }
    public HorizontalAlignment HorizontalAlignment { get; init; }
    public VerticalAlignment VerticalAlignment { get; init; }
    public TextStyle TextStyle { get; init; }
}
