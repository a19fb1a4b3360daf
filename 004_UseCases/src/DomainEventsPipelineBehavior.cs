/*
 * Runs the request handler first and then empties the pending domain events, dispatching each one
 * before the handler's result goes back to the caller. Events are taken from the shared provider
 * and handed to the dispatcher one at a time.
 */
using Raltefen.Connector.Domain.Events;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.Extensions.Logging;

internal class DomainEventsPipelineBehavior<TRequest, TResult> : IPipelineBehavior<TRequest, TResult>
    where TRequest : IRequest<TResult>
    where TResult : IResult
{
    private readonly IUnitOfWorkService _unitOfWorkService;
    private readonly IDomainEventsProvider _domainEventsProvider;
    private readonly IDomainEventsDispatcher _domainEventsDispatcher;
    private readonly ILogger<DomainEventsPipelineBehavior<TRequest, TResult>> _logger;

    public DomainEventsPipelineBehavior(
        IUnitOfWorkService unitOfWorkService,
        IDomainEventsProvider domainEventsProvider,
        IDomainEventsDispatcher domainEventsDispatcher,
        ILogger<DomainEventsPipelineBehavior<TRequest, TResult>> logger)
    {
        _unitOfWorkService = unitOfWorkService;
        _domainEventsProvider = domainEventsProvider;
        _domainEventsDispatcher = domainEventsDispatcher;
        _logger = logger;
    }

    public async Task<TResult> Handle(
        TRequest request,
        RequestHandlerDelegate<TResult> next,
        CancellationToken cancellationToken)
    {
        // If the handler throws, no events are dispatched and the exception propagates.
        TResult result = await next(cancellationToken);

        // Events are dispatched whether the result succeeded or failed, since the result is not
        // checked.
        await DispatchDomainEvents();

        return result;
    }

    private async Task DispatchDomainEvents()
    {
        // Pops until the provider yields no IDomainEvent; CancellationToken.None keeps a cancelled
        // request from cutting dispatch short.
        while (_domainEventsProvider.Pop() is IDomainEvent domainEvent)
            await _domainEventsDispatcher.Dispatch(domainEvent, CancellationToken.None);
    }
}
