/*
 * Enqueue adds a job type with its parameters. DequeueAsync awaits the next descriptor, and
 * RequeueOnFailure puts a failed descriptor back.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Raltefen.Connector.UseCases.Services.BackgroundJobs
{
	public interface IBackgroundJobsQueue
	{
		void Enqueue<TJob, TParams>(TParams parameters) where TJob : IBackgroundJob<TParams>;
		Task<JobDescriptor> DequeueAsync(CancellationToken ct);
		void RequeueOnFailure(JobDescriptor job);
	}
}
