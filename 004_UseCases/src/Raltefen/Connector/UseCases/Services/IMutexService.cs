/*
 * Runs a function under a lock named by a subject string. LockAsync returns only the function's
 * result. TryLockAsync also reports whether the lock was acquired.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Raltefen.Connector.UseCases.Services
{
	public interface IMutexService
	{
		Task<T> LockAsync<T>(string subject, Func<Task<T>> func, CancellationToken ct);
		Task LockAsync(string subject, Func<Task> func, CancellationToken ct);

		Task<(bool acquired, T result)> TryLockAsync<T>(string subject, Func<Task<T>> func, CancellationToken ct);
		Task<bool> TryLockAsync(string subject, Func<Task> func, CancellationToken ct);
	}
}
