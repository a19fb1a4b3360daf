/*
 * Wraps a database call so that a SQLite busy or locked error surfaces as DatabaseLockedException,
 * even when it is nested inside other exceptions.
 */
using Raltefen.Connector.Domain.Errors;
using Microsoft.Data.Sqlite;

namespace Raltefen.Connector.Infrastructure.DataAccess.Sql;

/// <summary>
/// Turns SQLite's "database is locked" (SQLITE_BUSY, SQLITE_LOCKED) into DatabaseLockedException.
/// </summary>
internal static class DatabaseLock
{
    private const int SqliteBusy = 5;
    private const int SqliteLocked = 6;

    public static async Task Guard(Func<Task> action)
    {
        try
        {
            await action();
        }
        catch (Exception e) when (IsLocked(e))
        {
            throw new DatabaseLockedException(e);
        }
    }

    private static bool IsLocked(Exception? e)
    {
        // Walks the inner-exception chain, so an exception whose inner exception is a
        // SqliteException with code 5 still counts; all other exceptions fail the filter and
        // propagate unchanged.
        for (; e is not null; e = e.InnerException)
        {
            if (e is SqliteException { SqliteErrorCode: SqliteBusy or SqliteLocked })
                return true;
        }

        return false;
    }
}
