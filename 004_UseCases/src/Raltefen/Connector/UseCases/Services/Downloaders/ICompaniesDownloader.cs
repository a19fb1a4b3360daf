/*
 * Syncs every company available to a user, found by user id, and one company's settings. Each call
 * returns success or an OperationError.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.Downloaders
{
	public interface ICompaniesDownloader
	{
		Task<UnitResult<OperationError>> SyncAllAvailable(UserId userId, CancellationToken ct);
		Task<UnitResult<OperationError>> SyncSettings(Company company, CancellationToken ct);
	}
}
