/*
 * Validates a create-display command: a rule registered in the constructor requires a non-empty
 * name, and no stored display may already have that name.
 */
using System.Threading;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;
using FluentValidation;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.CustomerDisplays.Create;

internal class CreateCustomerDisplayNameValidator : ValidationBehavior<CreateCustomerDisplayCommand>
{
    private readonly IKnownCustomerDisplaysRepository knownCustomerDisplaysRepository;

    public CreateCustomerDisplayNameValidator(IKnownCustomerDisplaysRepository knownCustomerDisplaysRepository)
    {
        this.knownCustomerDisplaysRepository = knownCustomerDisplaysRepository;

        RuleFor(x => x.Name).NotEmpty();
    }

    protected override async Task<Result> ProceedAsync(CreateCustomerDisplayCommand request, CancellationToken cancellationToken)
    {
        // The uniqueness lookup runs before the base ProceedAsync. A duplicate name therefore
        // returns a failure saying such a name already exists, and the base behavior is not
        // reached.
        var exists = await knownCustomerDisplaysRepository.Any(KnownCustomerDisplaySpec.ByName(request.Name), cancellationToken);

        if (exists)
        {
            return Result.Failure("Дисплей покупателя с таким наименованием уже существует");
        }

        return await base.ProceedAsync(request, cancellationToken);
    }
}
