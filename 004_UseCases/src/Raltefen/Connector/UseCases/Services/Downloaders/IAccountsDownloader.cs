/*
 * Syncs a company's accounts data: the available accounts and the account operation bases. Each
 * call reports success or an OperationError.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.Downloaders
{
	public interface IAccountsDownloader
	{
		Task<UnitResult<OperationError>> SyncAvailableAccounts(Company company, CancellationToken ct);
		Task<UnitResult<OperationError>> SyncAccountOperationsBases(Company company, CancellationToken ct);
	}
}
