/*
 * Buyer operations. CreateBuyer returns the new BuyerId. AddDebt and PayDebt take a balance item
 * and return only success. Every failure comes back as an OperationError.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.OfflineSupport
{
	public interface IBuyerOperationsService
	{
		Task<Result<BuyerId, OperationError>> CreateBuyer(Buyer buyer, CancellationToken ct);
		Task<UnitResult<OperationError>> AddDebt(BuyerBalanceItem balanceItem, CancellationToken ct);
		Task<UnitResult<OperationError>> PayDebt(BuyerBalanceItem balanceItem, CancellationToken ct);
	}
}
