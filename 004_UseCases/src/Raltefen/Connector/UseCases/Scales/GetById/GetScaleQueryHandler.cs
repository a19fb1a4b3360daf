/*
 * Looks up one known scale by Id through the repository and wraps what it finds in a Result.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Entities;
using CSharpFunctionalExtensions;
using System.Threading.Tasks;
using System.Threading;
using System;

namespace Raltefen.Connector.UseCases.Scales.GetById;

class GetScaleQueryHandler : IQueryHandler<GetScaleQuery, KnownScale>
{
    private readonly IKnownScalesRepository knownScalesRepository;

    public GetScaleQueryHandler(IKnownScalesRepository knownScalesRepository)
    {
        this.knownScalesRepository = knownScalesRepository;
    }

    public async Task<Result<KnownScale>> Handle(GetScaleQuery query, CancellationToken cancellationToken)
    {
        var scale = await knownScalesRepository.GetById(query.Id , cancellationToken);
        // A missing scale still produces a success whose Value is null, so callers must test Value
        // for null instead of relying on IsFailure.
        if(scale == null) return Result.Success<KnownScale>(null!);
        return scale;
    }
}
