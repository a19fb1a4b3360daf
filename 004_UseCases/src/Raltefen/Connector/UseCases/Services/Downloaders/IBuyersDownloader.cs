/*
 * Syncs buyer data: the buyers available to a company, then a single buyer and that buyer's
 * operations. Each call returns success or an OperationError.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.Downloaders
{
	public interface IBuyersDownloader
	{
		Task<UnitResult<OperationError>> SyncAvailableBuyers(Company company, CancellationToken ct);
		Task<UnitResult<OperationError>> SyncBuyer(Buyer buyer, CancellationToken ct);
		Task<UnitResult<OperationError>> SyncBuyerOperations(Buyer buyer, CancellationToken ct);
	}
}
