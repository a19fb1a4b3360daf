/*
 * When the employee is authorized, the rest of the command pipeline runs inside
 * IMutexService.LockAsync, keyed by the company id as a string. Requests without an authorized
 * employee go straight to the next step without locking.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.Extensions.Logging;

internal class MutexPipelineBehavior<TRequest, TResult> : IPipelineBehavior<TRequest, TResult>
    where TResult : IResult
    where TRequest : ICommandBase
{
    private readonly IMutexService _mutexService;
    private readonly IEmployeeContext _employeeContext;
    private readonly ILogger<MutexPipelineBehavior<TRequest, TResult>> _logger;

    public MutexPipelineBehavior(
        IMutexService mutexService,
        IEmployeeContext employeeContext,
        ILogger<MutexPipelineBehavior<TRequest, TResult>> logger)
    {
        _mutexService = mutexService;
        _employeeContext = employeeContext;
        _logger = logger;
    }

    public Task<TResult> Handle(TRequest request,
        RequestHandlerDelegate<TResult> next,
        CancellationToken cancellationToken)
    {
        if (_employeeContext.IsAuthorized)
            return _mutexService.LockAsync(_employeeContext.CompanyId.ToString(), () => next(), cancellationToken);

        return next(cancellationToken);
    }
}
