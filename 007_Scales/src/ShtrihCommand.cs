using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

/// <summary>
/// Base for commands that carry the device admin password. Inherits the command code, name and data
/// length contract from ScaleQueryCommandBase.
/// </summary>
internal abstract class ShtrihCommand<T> : ScaleQueryCommandBase<T> where T : ShtrihResponse, new()
{
	/// <summary>
	/// Starts at a built-in default, so the password is set even when a caller never assigns
	/// Password.
	/// </summary>
	private string _password = "0030";

	/// <summary>
	/// Tagged as field 0 with the Password field type.
	/// </summary>
	[ShtrihField(0, ShtrihFieldType.Password, Title = "Пароль администратора")]
	public string Password
	{
		get
		{
			return _password;
		}
		set
		{
			_password = value;
		}
	}
}
