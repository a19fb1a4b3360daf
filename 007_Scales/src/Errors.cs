/// <summary>
/// Weight-limit errors that still leave a weight reply readable: over the maximum is the overload
/// code, under the minimum the weight-value code of the catalog.
/// </summary>
internal static class Errors
{
    public static readonly ScaleError MaxWeight = ErrorCatalog.ScaleOverload;

    public static readonly ScaleError MinWeight = ErrorCatalog.WeightValueError;
}
