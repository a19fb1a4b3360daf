namespace Raltefen.Connector.LabelPrinters.Abstractions;

public enum CellViewType
{
    Text,
    BarCode
}

[Flags]
public enum CellBorders
{
    None = 0,
    Top = 1,
    Left = 2,
    Bottom = 4,
    Right = 8,
    All = Top | Left | Bottom | Right
}

public enum HorizontalAlignment
{
    Left,
    Center,
    Right
}

public enum VerticalAlignment
{
    Top,
    Center,
    Bottom
}

[Flags]
public enum TextStyle
{
    None = 0,
    Bold = 1,
    Strikethrough = 2
}
