using CSharpFunctionalExtensions;
using MediatR;

namespace Raltefen.Connector.UseCases.Abstractions.Commands
{
	/// <summary>
	/// A command whose handler returns only success or failure.
	/// </summary>
	public interface ICommand : IRequest<Result>, ICommandBase
	{
	}

	/// <summary>
	/// A command whose handler returns a value on success.
	/// </summary>
	public interface ICommand<T> : IRequest<Result<T>>, ICommandBase
	{
	}
}
