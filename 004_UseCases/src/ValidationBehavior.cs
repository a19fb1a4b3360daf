using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;
using FluentValidation;
using MediatR;

/// <summary>
/// Each subclass is both the validator for TRequest and the pipeline step that runs it, so rules
/// declared in its constructor gate the handler directly.
/// </summary>
internal abstract class ValidationBehavior<TRequest> : AbstractValidator<TRequest>,
    IPipelineBehavior<TRequest, Result> where TRequest : IRequest<Result>
{
    protected ValidationBehavior()
    {
        // Sets a process-wide option on every construction, so error messages use the bare member
        // name; any other validator in the process sees this too.
        ValidatorOptions.Global.DisplayNameResolver = (_, member, _) => member?.Name;
    }

    /// <summary>
    /// Sealed so subclasses express checks as rules or in ProceedAsync rather than by
    /// replacing validation itself.
    /// </summary>
    public sealed override FluentValidation.Results.ValidationResult Validate(ValidationContext<TRequest> context)
    {
        return base.Validate(context);
    }

    public sealed override Task<FluentValidation.Results.ValidationResult> ValidateAsync(ValidationContext<TRequest> context,
        CancellationToken cancellation = new())
    {
        return base.ValidateAsync(context, cancellation);
    }

    public async Task<Result> Handle(TRequest request, RequestHandlerDelegate<Result> next,
        CancellationToken cancellationToken)
    {
        // Rule-based validation runs first; ProceedAsync is reached only when every rule
        // passes, so it may assume well-formed input.
        var validationResult = await ValidateAsync(request, cancellationToken);

        if (!validationResult.IsValid)
            return Result.Failure(string.Join(Environment.NewLine, validationResult.Errors.Select(x => x.ErrorMessage ?? "")));

        var additionalValidation = await ProceedAsync(request, cancellationToken);

        if (additionalValidation.IsFailure)
            return Result.Failure(additionalValidation.Error);

        return await next(cancellationToken);
    }

    protected virtual Task<Result> ProceedAsync(TRequest request, CancellationToken cancellationToken)
    {
        return Task.FromResult(Result.Success());
    }
}
