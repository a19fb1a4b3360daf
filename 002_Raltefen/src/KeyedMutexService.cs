/*
 * Serializes asynchronous work per string key, using one single-count SemaphoreSlim per key held
 * in a concurrent dictionary. Each acquisition records the key in an AsyncLocal set. When the same
 * asynchronous flow calls LockAsync again on a key it holds, the work runs directly instead of
 * waiting on itself. TryLockAsync waits zero time and reports whether the work ran.
 */
using System.Collections.Concurrent;
using Raltefen.Connector.UseCases.Services;

internal class KeyedMutexService : IMutexService, IDisposable
{
    #region Attributes

    /// <summary>
    /// Semaphores are created on first use of a key and stay until Dispose; keys compare ordinally
    /// and case-sensitively.
    /// </summary>
    private readonly ConcurrentDictionary<string, SemaphoreSlim> _locks = new();
    /// <summary>
    /// A per-flow set of the keys that flow currently holds; flows started from it inherit the same
    /// set.
    /// </summary>
    private static readonly AsyncLocal<HashSet<string>> EntryTracker = new();

    /// <summary>
    /// Creates an empty set on the first read in a flow, so callers never see null.
    /// </summary>
    private static HashSet<string> _entryTracker
    {
        get
        {
            if (EntryTracker.Value == null)
            {
                EntryTracker.Value = [];
            }

            return EntryTracker.Value;
        }
    }

    #endregion
    
    #region API Methods

    public async Task<T> LockAsync<T>(string lockId, Func<Task<T>> work, CancellationToken cancellationToken)
    {
        //NOTE: Reentry works only by entry tracking, not by lock. Otherwise the lock can deadlock.
        if (_entryTracker.Contains(lockId))
        {
            return await work();
        }

        // GetOrAdd builds a semaphore on every call, but only the first one stored for a key is
        // kept.
        var semaphore = _locks.GetOrAdd(lockId, new SemaphoreSlim(1));

        // Waiting happens before the try, so a cancelled wait throws without touching the tracker
        // or releasing a semaphore it never took.
        await semaphore.WaitAsync(cancellationToken);

        // The set is copied rather than mutated because flows forked from this one share the same
        // instance, and adding in place would make them appear to hold the key too.
        EntryTracker.Value = new HashSet<string>(_entryTracker) { lockId };
        try
        {
            return await work();
        }
        finally
        {
            // Removal also writes a fresh copy for the same sharing reason, and it runs even when
            // the work throws.
            EntryTracker.Value = new HashSet<string>(_entryTracker.Where(id => id != lockId));
            semaphore.Release();
        }
    }

    public async Task LockAsync(string lockId, Func<Task> work, CancellationToken cancellationToken)
    {
        //NOTE: Reentry works only by entry tracking, not by lock. Otherwise the lock can deadlock.
        if (_entryTracker.Contains(lockId))
        {
            await work();
            return;
        }

        var semaphore = _locks.GetOrAdd(lockId, new SemaphoreSlim(1));

        await semaphore.WaitAsync(cancellationToken);

        EntryTracker.Value = new HashSet<string>(_entryTracker) { lockId };
        try
        {
            await work();
        }
        finally
        {
            EntryTracker.Value = new HashSet<string>(_entryTracker.Where(id => id != lockId));
            semaphore.Release();
        }
    }

    public async Task<(bool, T)> TryLockAsync<T>(string lockId, Func<Task<T>> work, CancellationToken cancellationToken)
    {
        // Does not check the entry tracker, so a nested try on a key this flow already holds returns
        // false.
        var semaphore = _locks.GetOrAdd(lockId, new SemaphoreSlim(1));

        // A zero timeout makes the wait return false at once when any flow holds the key.
        if (!await semaphore.WaitAsync(TimeSpan.Zero, cancellationToken))
        {
            return(false, default)!;
        }

        EntryTracker.Value = new HashSet<string>(_entryTracker) { lockId };
        try
        {
            return (true, await work());
        }
        finally
        {
            EntryTracker.Value = new HashSet<string>(_entryTracker.Where(id => id != lockId));
            semaphore.Release();
        }
    }

    public async Task<bool> TryLockAsync(string lockId, Func<Task> work, CancellationToken cancellationToken)
    {
        var semaphore = _locks.GetOrAdd(lockId, new SemaphoreSlim(1));

        if (!await semaphore.WaitAsync(TimeSpan.Zero, cancellationToken))
        {
            return false;
        }

        EntryTracker.Value = new HashSet<string>(_entryTracker) { lockId };
        try
        {
            await work();

            return true;
        }
        finally
        {
            EntryTracker.Value = new HashSet<string>(_entryTracker.Where(id => id != lockId));
            semaphore.Release();
        }
    }

    #endregion

    #region Dispose

    public void Dispose()
    {
        foreach (var semaphore in _locks.Values)
        {
            semaphore.Dispose();
        }

        // Clearing after disposal means a later call on a known key creates a new semaphore.
        _locks.Clear();
    }

    #endregion
}
