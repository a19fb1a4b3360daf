/*
 * Shows the query's text on the current customer display device. The shared device provider is set
 * up lazily from the repository's default display. The provider keeps the active device between
 * calls. Once it reports Initialized, later queries skip the repository and send text to whatever
 * device it already holds.
 */
using Microsoft.Extensions.Logging;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.CustomerDisplays.Show;
using Raltefen.Connector.UseCases.Services;

internal class ShowOnCustomerDisplayQueryHandler : IQueryHandler<ShowOnCustomerDisplayQuery>
{
    private readonly IKnownCustomerDisplaysRepository _knownCustomerDisplaysRepository;
    private readonly ICustomerDisplayDeviceProvider _customerDisplayDeviceProvider;

    public ShowOnCustomerDisplayQueryHandler(IKnownCustomerDisplaysRepository knownCustomerDisplaysRepository, ICustomerDisplayDeviceProvider customerDisplayDeviceProvider)
    {
        _knownCustomerDisplaysRepository = knownCustomerDisplaysRepository;
        _customerDisplayDeviceProvider = customerDisplayDeviceProvider;
    }

    public async Task<Result> Handle(ShowOnCustomerDisplayQuery request, CancellationToken cancellationToken)
    {
        // The default display is read only when the provider has no device yet, so later calls
        // don't query the repository.
        if (!_customerDisplayDeviceProvider.Initialized)
        {
            KnownCustomerDisplay customerDisplay = await _knownCustomerDisplaysRepository.GetSingle(KnownCustomerDisplaySpec.Default(), cancellationToken);
            _customerDisplayDeviceProvider.Initialize(customerDisplay);
        }

        _customerDisplayDeviceProvider.GetCurrent().Show(request.Text);

        // The outcome of Show is not inspected, so success is returned whenever no exception is
        // thrown.
        return Result.Success();
    }
}
