/*
 * Syncs reference data that takes no company: units and banks. Each call returns success or an
 * OperationError.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.Downloaders
{
	public interface IReferencesDownloader
	{
		Task<UnitResult<OperationError>> SyncUnits(CancellationToken ct);
		Task<UnitResult<OperationError>> SyncBanks(CancellationToken ct);
	}
}
