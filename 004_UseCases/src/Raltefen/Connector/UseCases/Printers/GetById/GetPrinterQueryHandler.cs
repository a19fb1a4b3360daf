/*
 * Looks up one known printer by its identifier and wraps the repository's answer in a Result.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Printers.GetById;

public record GetPrinterQuery(Guid Id) : IQuery<KnownPrinter>;

internal class GetPrinterQueryHandler : IQueryHandler<GetPrinterQuery, KnownPrinter>
{
    private readonly IKnownPrintersRepository _knownPrintersRepository;

    public GetPrinterQueryHandler(IKnownPrintersRepository knownPrintersRepository)
    {
        _knownPrintersRepository = knownPrintersRepository;
    }

    public async Task<Result<KnownPrinter>> Handle(GetPrinterQuery request, CancellationToken cancellationToken)
    {
        KnownPrinter? firstOrDefault = await _knownPrintersRepository.GetById(request.Id, cancellationToken);
        // Both branches succeed. A missing printer gives a success holding null rather than a
        // failure, so callers must check the value, not IsFailure.
        return firstOrDefault is not null ? Result.Success(firstOrDefault) : Result.Success((KnownPrinter?)null);
    }
}
