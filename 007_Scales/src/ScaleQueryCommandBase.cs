using Raltefen.Connector.Scales.Shtrih.Protocol;

/// <summary>
/// Command contract. T must have a parameterless constructor, so a response object can be created
/// without arguments.
/// </summary>
internal abstract class ScaleQueryCommandBase<T> where T : ShtrihResponse, new()
{
	public abstract byte CommandCode { get; }

	/// <summary>
	/// The transports read the command code under this name.
	/// </summary>
	public byte Code => CommandCode;

	/// <summary>
	/// Commands name themselves either as CommandDescription or as Description.
	/// </summary>
	public virtual string CommandDescription => Description;

	public virtual string Description => GetType().Name;

	public string CommandName => CommandDescription;

	/// <summary>
	/// Expected reply length; commands give it as ExpectedResponseLength, ResponseLength or
	/// AnswerLength. Nullable, so a command can leave its data length unspecified.
	/// </summary>
	public virtual int? ExpectedResponseLength => ResponseLength;

	public virtual int? ResponseLength => AnswerLength;

	public virtual int? AnswerLength => null;

	public int? DataLength => ExpectedResponseLength;

	public virtual int? ProtocolVersion => null;

	/// <summary>
	/// A long request goes with the 0xFF length marker; the serial transport reads it as
	/// LongRequest, the UDP one as UseNewFormat.
	/// </summary>
	public virtual bool IsExtended => false;

	public bool LongRequest => IsExtended;

	public bool UseNewFormat => IsExtended;

	/// <summary>
	/// Defaults to false. Commands that expect a reply must override it.
	/// </summary>
	public virtual bool IsResponseExpected => false;
}
