/*
 * Syncs the stores available to a company and returns success or an OperationError.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.Downloaders
{
	public interface IStoresDownloader
	{
		Task<UnitResult<OperationError>> SyncAvailableStores(Company company, CancellationToken ct);
	}
}
