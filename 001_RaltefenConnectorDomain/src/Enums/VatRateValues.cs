/*
 * VAT rate constants of 0, 5 and 16, stored as whole-percent decimals.
 */
namespace Raltefen.Connector.Domain.Enums;

public static class VatRateValues
{
    public const decimal Zero = 0;
    public const decimal Five = 5;
    public const decimal Sixteen = 16;
}
