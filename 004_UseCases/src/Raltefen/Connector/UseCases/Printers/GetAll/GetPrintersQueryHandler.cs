/*
 * Returns every known printer from the repository, unchanged, as a successful result.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Printers.GetAll;

public record GetPrintersQuery : IQuery<KnownPrinter[]>;

internal class GetPrintersQueryHandler : IQueryHandler<GetPrintersQuery, KnownPrinter[]>
{
    private readonly IKnownPrintersRepository _knownPrintersRepository;

    public GetPrintersQueryHandler(IKnownPrintersRepository knownPrintersRepository)
    {
        _knownPrintersRepository = knownPrintersRepository;
    }

    public async Task<Result<KnownPrinter[]>> Handle(GetPrintersQuery request, CancellationToken cancellationToken)
    {
        // The array converts implicitly into a successful Result, so this handler never returns a
        // failure; an empty repository yields an empty array.
        return await _knownPrintersRepository.GetAll(cancellationToken);
    }
}
