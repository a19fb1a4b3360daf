using Microsoft.EntityFrameworkCore;

namespace Raltefen.Connector.Infrastructure.DataAccess.Sql;

internal class Session(ConnectorDbContext context) : ISession
{
    public IQueryable<T> Query<T>() where T : class => context.Set<T>();

    public ValueTask<T> GetAsync<T>(object id, CancellationToken ct) where T : class
        => context.FindAsync<T>([id], ct)!;

    public T Get<T>(object id) where T : class => context.Find<T>(id)!;

    public Task SaveAsync<T>(T entity, CancellationToken ct) where T : class
    {
        context.Add(entity);
        return SaveChanges(ct);
    }

    public Task SaveAsync<T>(T[] entities, CancellationToken ct) where T : class
    {
        // Entities read through this session (the later history items a back-dated operation
        // shifts) are saved by the change tracker; only the others are added.
        context.AddRange(entities.Where(x => context.Entry(x).State == EntityState.Detached));
        return SaveChanges(ct);
    }

    public Task UpdateAsync<T>(T entity, CancellationToken ct) where T : class
    {
        Attach(entity);
        return SaveChanges(ct);
    }

    public Task UpdateAsync<T>(T[] entities, CancellationToken ct) where T : class
    {
        foreach (var entity in entities)
            Attach(entity);
        return SaveChanges(ct);
    }

    public Task DeleteAsync<T>(T entity, CancellationToken ct) where T : class
    {
        context.Remove(entity);
        return SaveChanges(ct);
    }

    public Task DeleteAsync<T>(T[] entities, CancellationToken ct) where T : class
    {
        context.RemoveRange(entities);
        return SaveChanges(ct);
    }

    /// <summary>
    /// A tracked entity's changes are found by the change tracker; only an entity read elsewhere
    /// is attached as modified.
    /// </summary>
    private void Attach<T>(T entity) where T : class
    {
        if (context.Entry(entity).State == EntityState.Detached)
            context.Update(entity);
    }

    private Task SaveChanges(CancellationToken ct) => DatabaseLock.Guard(() => context.SaveChangesAsync(ct));
}
