/*
 * Carries one weight reading as a decimal value.
 */
namespace Raltefen.Connector.Tray.Scales.Contracts;

public record WeightResponse
{
    public decimal Weight { get; init; }
}
