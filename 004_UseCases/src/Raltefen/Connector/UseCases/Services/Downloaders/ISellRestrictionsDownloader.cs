/*
 * Syncs sell restrictions for a cashbox, found by its id rather than by the entity, and returns
 * success or an OperationError.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.Downloaders
{
	public interface ISellRestrictionsDownloader
	{
		Task<UnitResult<OperationError>> SyncSellRestrictions(CashboxId cashboxId, CancellationToken ct);
	}
}
