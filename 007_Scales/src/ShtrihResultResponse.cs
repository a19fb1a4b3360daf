using Raltefen.Connector.Scales.Shtrih.Protocol;

/// <summary>
/// Base class for password-protected commands with serialization support
/// </summary>
internal abstract class ShtrihResultResponse<T> : ScaleQueryCommandBase<T> where T : ShtrihResponse, new()
{
    /// <summary>
    /// Defaults to "0000" until it is set.
    /// </summary>
    public string ResultCode { get; set; } = "0000";
}
