using CSharpFunctionalExtensions;
using MediatR;

namespace Raltefen.Connector.UseCases.Abstractions.Queries
{
	/// <summary>
	/// A query whose handler returns only success or failure.
	/// </summary>
	public interface IQuery : IRequest<Result>
	{
	}

	/// <summary>
	/// A query whose handler returns a value on success.
	/// </summary>
	public interface IQuery<T> : IRequest<Result<T>>
	{
	}
}
