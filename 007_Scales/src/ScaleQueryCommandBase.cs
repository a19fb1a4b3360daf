using Raltefen.Connector.Scales.Shtrih.Protocol;

/// <summary>
/// Command contract. T must have a parameterless constructor, so a response object can be created
/// without arguments.
/// </summary>
internal abstract class ScaleQueryCommandBase<T> where T : ShtrihResponse, new()
{
	public abstract byte CommandCode { get; }

	public abstract string CommandName { get; }

	/// <summary>
	/// Nullable, so a command can leave its data length unspecified.
	/// </summary>
	public abstract int? DataLength { get; }

	/// <summary>
	/// Defaults to false. Commands that expect a reply must override it.
	/// </summary>
	public virtual bool IsResponseExpected => false;
}
