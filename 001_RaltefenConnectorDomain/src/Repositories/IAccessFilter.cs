using System.Linq.Expressions;

namespace Raltefen.Connector.Domain.Repositories;

/// <summary>
/// Narrows a query to the rows the current employee may see.
/// </summary>
public interface IAccessFilter<T>
{
    Expression<Func<T, bool>> Filter { get; }
}
