/*
 * Answers PosTerminalsQuery with the repository's full terminal array, since the query carries no
 * filters.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.PosTerminals.GetAll;
using CSharpFunctionalExtensions;

internal class PosTerminalsHandler : IQueryHandler<PosTerminalsQuery, PosTerminal[]>
{
    private readonly IPosTerminalsRepository _repository;

    public PosTerminalsHandler(IPosTerminalsRepository repository)
    {
        _repository = repository;
    }

    /// <summary>
    /// The awaited array converts implicitly to a successful Result, so this handler has no failure
    /// path.
    /// </summary>
    public async Task<Result<PosTerminal[]>> Handle(PosTerminalsQuery request,
        CancellationToken cancellationToken) =>
        await _repository.GetAll(cancellationToken);
}
