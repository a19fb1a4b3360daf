/*
 * Creates deposit and withdrawal money documents, each from a MoneyOperationDocument. Each call
 * returns the new DocumentId or an OperationError.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.OfflineSupport
{
	public interface IMoneyOperationsService
	{
		Task<Result<DocumentId, OperationError>> CreateDepositDocument(MoneyOperationDocument depositDocument, CancellationToken ct);
		Task<Result<DocumentId, OperationError>> CreateWithdrawalDocument(MoneyOperationDocument withdrawalDocument, CancellationToken ct);
	}
}
