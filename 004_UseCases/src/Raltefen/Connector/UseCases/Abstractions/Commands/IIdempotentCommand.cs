namespace Raltefen.Connector.UseCases.Abstractions.Commands
{
	/// <summary>
	/// A command that may be sent again with the same idempotency key.
	/// </summary>
	public interface IIdempotentCommand : ICommand
	{
	}

	public interface IIdempotentCommand<T> : ICommand<T>
	{
	}
}
