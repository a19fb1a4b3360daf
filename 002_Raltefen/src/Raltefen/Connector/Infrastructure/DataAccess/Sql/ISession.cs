namespace Raltefen.Connector.Infrastructure.DataAccess.Sql;

/// <summary>
/// The repositories' access to the database. Each write is saved at once, inside the transaction
/// that IUnitOfWorkService has opened, if any.
/// </summary>
public interface ISession
{
    IQueryable<T> Query<T>() where T : class;

    /// <summary>
    /// Null when no row has this id.
    /// </summary>
    ValueTask<T> GetAsync<T>(object id, CancellationToken ct) where T : class;

    T Get<T>(object id) where T : class;

    Task SaveAsync<T>(T entity, CancellationToken ct) where T : class;

    Task SaveAsync<T>(T[] entities, CancellationToken ct) where T : class;

    Task UpdateAsync<T>(T entity, CancellationToken ct) where T : class;

    Task UpdateAsync<T>(T[] entities, CancellationToken ct) where T : class;

    Task DeleteAsync<T>(T entity, CancellationToken ct) where T : class;

    Task DeleteAsync<T>(T[] entities, CancellationToken ct) where T : class;
}
