namespace Raltefen.Connector.LabelPrinters.Abstractions;

public enum LabelOutput
{
    Gdi,
    Tspl,
    Ezpl,
    Zpl
}
