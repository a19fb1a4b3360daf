/*
 * Handler contracts for the two command kinds, tying each to its matching MediatR request handler
 * and result type.
 */
using CSharpFunctionalExtensions;
using MediatR;

namespace Raltefen.Connector.UseCases.Abstractions.Commands
{
	public interface ICommandHandler<in TCommand> : IRequestHandler<TCommand, Result>
		where TCommand : ICommand
	{
	}

	public interface ICommandHandler<in TCommand, T> : IRequestHandler<TCommand, Result<T>>
		where TCommand : ICommand<T>
	{
	}
}
