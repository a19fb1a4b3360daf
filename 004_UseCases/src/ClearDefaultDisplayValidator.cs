/*
 * Rejects a clear-display query when no default customer display is stored. It checks the
 * repository with the same default specification the handler uses to initialize the device.
 */
using System.Threading;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.CustomerDisplays.Clear;

internal class ClearDefaultDisplayValidator : ValidationBehavior<ClearOnCustomerDisplayQuery>
{
    private readonly IKnownCustomerDisplaysRepository knownCustomerDisplaysRepository;

    public ClearDefaultDisplayValidator(IKnownCustomerDisplaysRepository knownCustomerDisplaysRepository)
    {
        this.knownCustomerDisplaysRepository = knownCustomerDisplaysRepository;
    }

    protected override async Task<Result> ProceedAsync(ClearOnCustomerDisplayQuery request, CancellationToken cancellationToken)
    {
        var exists = await knownCustomerDisplaysRepository.Any(KnownCustomerDisplaySpec.Default(), cancellationToken);

        // Returns a failure saying the default customer display was not found, and the base
        // behavior's ProceedAsync is not called.
        if (!exists)
        {
            return Result.Failure("Дисплей покупателя по умолчанию не найден");
        }

        return await base.ProceedAsync(request, cancellationToken);
    }
}
