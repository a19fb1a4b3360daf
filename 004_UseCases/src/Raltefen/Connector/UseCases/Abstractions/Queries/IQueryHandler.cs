/*
 * Handler contracts for the two query kinds; a handler's return type follows its query's Result or
 * Result<T>.
 */
using CSharpFunctionalExtensions;
using MediatR;

namespace Raltefen.Connector.UseCases.Abstractions.Queries
{
	public interface IQueryHandler<in TQuery> : IRequestHandler<TQuery, Result>
		where TQuery : IQuery
	{
	}

	public interface IQueryHandler<in TQuery, T> : IRequestHandler<TQuery, Result<T>>
		where TQuery : IQuery<T>
	{
	}
}
