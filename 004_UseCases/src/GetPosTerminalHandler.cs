/*
 * Looks up one POS terminal for GetPosTerminalQuery. It wraps the query's raw Guid in a
 * PosTerminalId before asking the repository, so callers never handle the typed id.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.PosTerminals.GetById;
using CSharpFunctionalExtensions;

internal class GetPosTerminalHandler : IQueryHandler<GetPosTerminalQuery, PosTerminal?>
{
    private readonly IPosTerminalsRepository _repository;

    public GetPosTerminalHandler(IPosTerminalsRepository repository)
    {
        _repository = repository;
    }

    /// <summary>
    /// A missing terminal yields a successful Result holding null rather than a failure, so callers
    /// must check the value itself.
    /// </summary>
    public async Task<Result<PosTerminal?>> Handle(GetPosTerminalQuery request,
        CancellationToken cancellationToken) =>
        await _repository.GetById(new PosTerminalId(request.Id), cancellationToken) is { } terminal
            ? terminal
            : null;
}
