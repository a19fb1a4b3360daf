using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;
using FluentValidation;
using MediatR;

/// <summary>
/// The counterpart of ValidationBehavior for requests that return a value: each subclass is both
/// the validator for TRequest and the pipeline step that runs it.
/// </summary>
internal abstract class AbstractQueryValidator<TRequest, TResult> : AbstractValidator<TRequest>,
    IPipelineBehavior<TRequest, Result<TResult>> where TRequest : IRequest<Result<TResult>>
{
    protected AbstractQueryValidator()
    {
        ValidatorOptions.Global.DisplayNameResolver = (_, member, _) => member?.Name;
    }

    public sealed override FluentValidation.Results.ValidationResult Validate(ValidationContext<TRequest> context)
    {
        return base.Validate(context);
    }

    public sealed override Task<FluentValidation.Results.ValidationResult> ValidateAsync(ValidationContext<TRequest> context,
        CancellationToken cancellation = new())
    {
        return base.ValidateAsync(context, cancellation);
    }

    public async Task<Result<TResult>> Handle(TRequest request, RequestHandlerDelegate<Result<TResult>> next,
        CancellationToken cancellationToken)
    {
        // Rules run first; ProceedAsync is reached only when every rule passes.
        var validationResult = await ValidateAsync(request, cancellationToken);

        if (!validationResult.IsValid)
            return Result.Failure<TResult>(string.Join(Environment.NewLine, validationResult.Errors.Select(x => x.ErrorMessage ?? "")));

        var additionalValidation = await ProceedAsync(request, cancellationToken);

        if (additionalValidation.IsFailure)
            return Result.Failure<TResult>(additionalValidation.Error);

        return await next(cancellationToken);
    }

    protected virtual Task<Result> ProceedAsync(TRequest request, CancellationToken cancellationToken)
    {
        return Task.FromResult(Result.Success());
    }
}
