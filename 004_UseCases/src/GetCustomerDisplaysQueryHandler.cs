/*
 * Answers the parameterless customer-display query by awaiting the repository's GetAll and
 * returning its result as the handler's result.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.CustomerDisplays.GetAll;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using CSharpFunctionalExtensions;

internal class GetCustomerDisplaysQueryHandler : IQueryHandler<GetCustomerDisplaysQuery, KnownCustomerDisplay[]>
{
    private readonly IKnownCustomerDisplaysRepository _repository;

    public GetCustomerDisplaysQueryHandler(IKnownCustomerDisplaysRepository repository) =>
        _repository = repository;

    public async Task<Result<KnownCustomerDisplay[]>> Handle(
        GetCustomerDisplaysQuery request,
        CancellationToken cancellationToken)
    {
        // The cancellation token is passed on to the repository, and the displays are not filtered
        // or sorted here.
        return await _repository.GetAll(cancellationToken);
    }
}
