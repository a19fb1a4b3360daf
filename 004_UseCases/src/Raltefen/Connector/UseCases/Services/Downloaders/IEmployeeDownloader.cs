/*
 * Syncs a company's employees and returns success or an OperationError.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.Downloaders
{
	public interface IEmployeeDownloader
	{
		Task<UnitResult<OperationError>> SyncEmployees(Company company, CancellationToken ct);
	}
}
