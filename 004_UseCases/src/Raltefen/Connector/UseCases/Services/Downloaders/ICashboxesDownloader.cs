/*
 * Syncs the cashboxes available to a company and returns success or an OperationError.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.Downloaders
{
	public interface ICashboxesDownloader
	{
		public Task<UnitResult<OperationError>> SyncAvailableCashboxes(Company company, CancellationToken ct);
	}
}
