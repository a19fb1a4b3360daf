namespace Raltefen.Connector.LabelPrinters.Geometry;

/// <summary>
/// A font size in typographic points (1/72 inch).
/// </summary>
public sealed record FontPoint(float Value)
{
    public static implicit operator FontPoint(float value) => new(value);
}
