/*
 * Controls a unit of work transaction: begin, commit, roll back and flush changes. Commit and
 * rollback each return a bool, and TransactionOpened says whether a transaction is open.
 */
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;

namespace Raltefen.Connector.UseCases.Services
{
	public interface IUnitOfWorkService
	{
		Task BeginTransaction(CancellationToken ct);
	
		Task<bool> CommitAsync(CancellationToken ct);
		Task<bool> RollbackAsync(CancellationToken ct);
		bool TransactionOpened { get; }
		Task FlushChanges(CancellationToken ct);
	}
}
