/*
 * Clears the customer display through the device provider, first initializing the provider from
 * the default known display if it is not yet initialized. The provider's initialized state is kept
 * between calls, so the repository is queried only while that state is false. After that,
 * GetCurrent() is used directly.
 */
using System.Threading;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.CustomerDisplays.Clear;
using Raltefen.Connector.UseCases.Services;

internal class ClearCustomerDisplayQueryHandler : IQueryHandler<ClearOnCustomerDisplayQuery>
{
    private readonly IKnownCustomerDisplaysRepository knownCustomerDisplaysRepository;
    private readonly ICustomerDisplayDeviceProvider customerDisplayDeviceProvider;

    public ClearCustomerDisplayQueryHandler(
        IKnownCustomerDisplaysRepository knownCustomerDisplaysRepository,
        ICustomerDisplayDeviceProvider customerDisplayDeviceProvider)
    {
        this.knownCustomerDisplaysRepository = knownCustomerDisplaysRepository;
        this.customerDisplayDeviceProvider = customerDisplayDeviceProvider;
    }

    public async Task<Result> Handle(ClearOnCustomerDisplayQuery request, CancellationToken cancellationToken)
    {
        // Initialization has to happen before GetCurrent(), so this check runs before clearing on
        // every request.
        if (!customerDisplayDeviceProvider.Initialized)
        {
            var knownCustomerDisplay = await knownCustomerDisplaysRepository.GetSingle(
                KnownCustomerDisplaySpec.Default(), cancellationToken);

            customerDisplayDeviceProvider.Initialize(knownCustomerDisplay);
        }

        customerDisplayDeviceProvider.GetCurrent().Clear();

        // There is no failure path here; any error from the repository or the device comes out as
        // an exception.
        return Result.Success();
    }
}
