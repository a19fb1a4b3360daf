/*
 * Syncs the sell documents of one cashbox and returns success or an OperationError.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.Downloaders
{
	public interface ISellDocumentsDownloader
	{
		Task<UnitResult<OperationError>> SyncSellDocuments(Cashbox cashbox, CancellationToken ct);
	}
}
