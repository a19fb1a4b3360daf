using System.Threading.Channels;
using Raltefen.Connector.UseCases.Services.BackgroundJobs;

namespace Raltefen.Connector.Tray.Services;

/// <summary>
/// In-memory job queue that BackgroundJobsProcessor reads; jobs do not outlive the process.
/// </summary>
internal class BackgroundJobsQueue : IBackgroundJobsQueue
{
    private readonly Channel<JobDescriptor> _jobs = Channel.CreateUnbounded<JobDescriptor>();

    public void Enqueue<TJob, TParams>(TParams parameters) where TJob : IBackgroundJob<TParams>
    {
        _jobs.Writer.TryWrite(new JobDescriptor(typeof(TJob), parameters));
    }

    public async Task<JobDescriptor> DequeueAsync(CancellationToken ct)
    {
        return await _jobs.Reader.ReadAsync(ct);
    }

    /// <summary>
    /// The job goes to the back of the queue with one more attempt counted.
    /// </summary>
    public void RequeueOnFailure(JobDescriptor job)
    {
        _jobs.Writer.TryWrite(job with { RetryCount = job.RetryCount + 1 });
    }
}
