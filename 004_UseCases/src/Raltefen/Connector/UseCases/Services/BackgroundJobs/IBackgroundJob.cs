/*
 * Contract for a job that runs with typed parameters and a cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Raltefen.Connector.UseCases.Services.BackgroundJobs
{
	public interface IBackgroundJob<in TParams>
	{
		Task ExecuteAsync(TParams parameters, CancellationToken ct);
	}
}
