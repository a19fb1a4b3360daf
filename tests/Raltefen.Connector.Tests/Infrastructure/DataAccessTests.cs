/*
 * Runs the SQLite data access layer against a fresh database file for each test, built by
 * Database.Create. Migrations must produce the file and its tables. The settings repository must
 * store values by name. A rolled-back unit of work must discard its writes. A write blocked by
 * another connection's lock must surface as DatabaseLockedException. Writes and reads happen in
 * separate service scopes, so each read goes back to the file.
 */
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Services;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.Tests.Infrastructure;

public class DataAccessTests
{
    [Fact]
    public async Task Migrations_create_the_database_file_and_its_tables()
    {
        await using var db = await Database.Create();

        Assert.True(File.Exists(db.File));
        await using var connection = new SqliteConnection($"Data Source={db.File}");
        await connection.OpenAsync();
        var command = connection.CreateCommand();
        // Reads the table names straight from SQLite's catalog on a plain connection, outside the
        // program's own data layer.
        command.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table'";
        var tables = new List<string>();
        await using (var reader = await command.ExecuteReaderAsync())
            while (await reader.ReadAsync())
                tables.Add(reader.GetString(0));

        Assert.Contains("InternalKeyValue", tables);
    }

    [Fact]
    public async Task Settings_are_saved_and_overwritten_by_name()
    {
        await using var db = await Database.Create();

        await using (var scope = db.Scope())
        {
            var settings = scope.ServiceProvider.GetRequiredService<ISettingsRepository>();
            // Two writes to the same name in one scope: the second must replace the first rather
            // than add another entry.
            await settings.Set("InstanceId", "first", default);
            await settings.Set("InstanceId", "second", default);
        }

        await using (var scope = db.Scope())
        {
            var settings = scope.ServiceProvider.GetRequiredService<ISettingsRepository>();
            Assert.Equal("second", await settings.Get("InstanceId", default));
            // A name that was never set reads back as null instead of throwing.
            Assert.Null(await settings.Get("Unknown", default));
        }
    }

    [Fact]
    public async Task A_rolled_back_transaction_leaves_nothing_saved()
    {
        await using var db = await Database.Create();

        await using (var scope = db.Scope())
        {
            var uow = scope.ServiceProvider.GetRequiredService<IUnitOfWorkService>();
            var settings = scope.ServiceProvider.GetRequiredService<ISettingsRepository>();
            await uow.BeginTransaction(default);
            await settings.Set("InstanceId", "value", default);
            // Inside the open transaction, the same scope already sees its own write before the
            // rollback.
            Assert.Equal("value", await settings.Get("InstanceId", default));

            // RollbackAsync reports true, and afterwards the unit of work no longer shows an open
            // transaction.
            Assert.True(await uow.RollbackAsync(default));
            Assert.False(uow.TransactionOpened);
        }

        await using (var scope = db.Scope())
            Assert.Null(await scope.ServiceProvider.GetRequiredService<ISettingsRepository>().Get("InstanceId", default));
    }

    [Fact]
    public async Task A_write_while_another_connection_holds_the_lock_raises_DatabaseLockedException()
    {
        await using var db = await Database.Create();
        // This connection waits at most 1 second for locks. The program's own connection string in
        // Database allows 2.
        await using var other = new SqliteConnection($"Data Source={db.File};Default Timeout=1");
        await other.OpenAsync();
        // The transaction plus the insert holds a write lock on the file until this transaction is
        // disposed at the end of the test.
        await using var lockingTransaction = await other.BeginTransactionAsync();
        var command = other.CreateCommand();
        command.CommandText = "INSERT INTO InternalKeyValue (Name, Value) VALUES ('a', 'b')";
        await command.ExecuteNonQueryAsync();

        await using var scope = db.Scope();
        var uow = scope.ServiceProvider.GetRequiredService<IUnitOfWorkService>();
        // The program's BeginTransaction runs into that lock and must surface it as
        // DatabaseLockedException.
        await Assert.ThrowsAsync<DatabaseLockedException>(() => uow.BeginTransaction(default));
    }
}
