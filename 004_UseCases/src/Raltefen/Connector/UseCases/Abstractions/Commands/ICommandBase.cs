namespace Raltefen.Connector.UseCases.Abstractions.Commands
{
	/// <summary>
	/// Marks every command, with or without a value; queries do not carry it, so steps bound to it
	/// (the per-company lock) run for commands only.
	/// </summary>
	public interface ICommandBase
	{
	}
}
