/*
 * Answers the get-all query by passing the cancellation token to the repository's GetAll and
 * returning the array it produces.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Entities;
using CSharpFunctionalExtensions;
using System.Threading.Tasks;
using System.Threading;
using System;

namespace Raltefen.Connector.UseCases.Scales.GetAll;

class GetScalesQueryHandler : IQueryHandler<GetScalesQuery, KnownScale[]>
{
    private readonly IKnownScalesRepository knownScalesRepository;

    public GetScalesQueryHandler(IKnownScalesRepository knownScalesRepository)
    {
        this.knownScalesRepository = knownScalesRepository;
    }

    public async Task<Result<KnownScale[]>> Handle(GetScalesQuery query, CancellationToken cancellationToken)
        => await knownScalesRepository.GetAll(cancellationToken);
}
