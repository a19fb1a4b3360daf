using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.Infrastructure.DataAccess.Sql;

/// <summary>
/// One database transaction per scope, on the scope's ConnectorDbContext.
/// </summary>
internal class UnitOfWorkService(ConnectorDbContext context) : IUnitOfWorkService
{
    public bool TransactionOpened => context.Database.CurrentTransaction is not null;

    public Task BeginTransaction(CancellationToken ct)
        => DatabaseLock.Guard(() => context.Database.BeginTransactionAsync(ct));

    /// <summary>
    /// Saves pending changes, then commits. False when no transaction is open.
    /// </summary>
    public async Task<bool> CommitAsync(CancellationToken ct)
    {
        if (!TransactionOpened)
            return false;

        await DatabaseLock.Guard(async () =>
        {
            await context.SaveChangesAsync(ct);
            await context.Database.CommitTransactionAsync(ct);
        });
        return true;
    }

    /// <summary>
    /// Undoes the transaction and forgets the tracked entities, so nothing of it is saved later.
    /// False when no transaction is open.
    /// </summary>
    public async Task<bool> RollbackAsync(CancellationToken ct)
    {
        if (!TransactionOpened)
            return false;

        await context.Database.RollbackTransactionAsync(ct);
        context.ChangeTracker.Clear();
        return true;
    }

    public Task FlushChanges(CancellationToken ct) => DatabaseLock.Guard(() => context.SaveChangesAsync(ct));
}
