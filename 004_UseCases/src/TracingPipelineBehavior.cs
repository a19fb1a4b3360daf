/*
 * Requests that implement ITracedRequest are wrapped in a tracing operation named after the
 * request type, which is marked failed when the handler returns a failure Result or throws. Other
 * requests pass through untouched.
 */
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using MediatR;

internal class TracingPipelineBehavior<TRequest, TResult> : IPipelineBehavior<TRequest, TResult>
    where TResult : IResult
    where TRequest : IRequest<TResult>
{
    private readonly ITracingService _tracingService;

    public TracingPipelineBehavior(ITracingService tracingService)
    {
        _tracingService = tracingService;
    }

    public async Task<TResult> Handle(
        TRequest request,
        RequestHandlerDelegate<TResult> next,
        CancellationToken cancellationToken)
    {
        if (request is ITracedRequest)
        {
            // The using disposes the operation once the result is returned or the exception leaves
            // the method.
            using var operation = _tracingService.StartOperation(typeof(TRequest).Name);

            try
            {
                TResult result = await next(cancellationToken);

                if (result.IsFailure)
                {
                    operation.MarkFailed();
                }

                return result;
            }
            catch
            {
                operation.MarkFailed();
                // A bare throw keeps the original stack trace after the operation is flagged.
                throw;
            }
        }

        return await next(cancellationToken);
    }
}
