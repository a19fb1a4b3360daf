/*
 * Syncs the warehouses available to a company and returns success or an OperationError.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.Downloaders
{
	public interface IWarehousesDownloader
	{
		Task<UnitResult<OperationError>> SyncAvailableWarehouses(Company company, CancellationToken ct);
	}
}
