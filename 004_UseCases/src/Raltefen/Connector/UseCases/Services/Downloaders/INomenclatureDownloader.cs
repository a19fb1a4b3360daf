/*
 * Syncs a company's catalogue data through six separate calls, one for each kind of data, such as
 * groups, prices or discounts. Each call returns success or an OperationError, so a caller can run
 * them in turn and check each result before going on.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.Downloaders
{
	public interface INomenclatureDownloader
	{
		Task<UnitResult<OperationError>> SyncQuickGroups(Company company, CancellationToken ct);
		Task<UnitResult<OperationError>> SyncCategories(Company company, CancellationToken ct);
		Task<UnitResult<OperationError>> SyncNomenclature(Company company, CancellationToken ct);
		Task<UnitResult<OperationError>> SyncPrices(Company company, CancellationToken ct);
		Task<UnitResult<OperationError>> SyncUniversalNames(Company company, CancellationToken ct);
		Task<UnitResult<OperationError>> SyncDiscounts(Company company, CancellationToken ct);
	}
}
