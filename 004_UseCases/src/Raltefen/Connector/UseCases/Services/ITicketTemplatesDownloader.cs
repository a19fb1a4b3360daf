/*
 * Syncs a company's ticket template and returns success or an OperationError.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services
{
	public interface ITicketTemplatesDownloader
	{
		Task<UnitResult<OperationError>> SyncTicketTemplate(Company company, CancellationToken ct);
	}
}
