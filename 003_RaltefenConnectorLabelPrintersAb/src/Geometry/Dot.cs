using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.LabelPrinters.Abstractions;

namespace Raltefen.Connector.LabelPrinters.Geometry;

/// <summary>
/// A length in printer dots. Conversions from millimetres and points drop the fraction, e.g. 8 pt
/// at 203 dpi is 22 dots.
/// </summary>
public readonly record struct Dot(int Value)
{
    private const float MillimetersPerInch = 25.4f;
    private const float PointsPerInch = 72f;

    public static readonly Dot Zero = new(0);

    public static Dot FromMillimeters(Millimeter millimeters, int dpi) => new((int)(millimeters.Value * dpi / MillimetersPerInch));

    public static Dot FromPoints(FontPoint points, int dpi) => new((int)(points.Value * dpi / PointsPerInch));

    public FontPoint ToFontPoint(int dpi) => new(Value * PointsPerInch / dpi);

    public static Dot operator +(Dot left, Dot right) => new(left.Value + right.Value);

    public static Dot operator -(Dot left, Dot right) => new(left.Value - right.Value);

    public static Dot operator *(Dot dot, int factor) => new(dot.Value * factor);

    public static Dot operator /(Dot dot, int divisor) => new(dot.Value / divisor);

    /// <summary>
    /// How many whole times the right length fits in the left one.
    /// </summary>
    public static int operator /(Dot left, Dot right) => left.Value / right.Value;

    /// <summary>
    /// The given share of the length, 0 to 100 percent, e.g. 50% of 463 dots is 231 dots.
    /// </summary>
    public static Dot operator *(Dot dot, Percent percent) => new((int)(dot.Value * percent.Value / 100m));

    public static implicit operator int(Dot dot) => dot.Value;

    public static implicit operator float(Dot dot) => dot.Value;

    public override string ToString() => Value.ToString();
}
