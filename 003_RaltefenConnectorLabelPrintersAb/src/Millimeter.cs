using System.Globalization;

namespace Raltefen.Connector.LabelPrinters.Abstractions;

public readonly record struct Millimeter(float Value)
{
    public static implicit operator float(Millimeter millimeter) => millimeter.Value;

    /// <summary>
    /// The value with the unit, e.g. "58 mm", as TSPL's SIZE and GAP take it; a bare number would be
    /// read as inches.
    /// </summary>
    public override string ToString() => Value.ToString(CultureInfo.InvariantCulture) + " mm";
}
