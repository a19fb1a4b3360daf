/*
 * Returns every unit from the units repository. The query carries no filter, and the handler
 * passes the repository's result through unchanged.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Units;

public record GetUnitsQuery : IQuery<Unit[]>
{
}

internal class GetUnitsQueryHandler : IQueryHandler<GetUnitsQuery, Unit[]>
{
    private readonly IUnitsRepository _units;

    public GetUnitsQueryHandler(IUnitsRepository units)
    {
        _units = units;
    }

    public async Task<Result<Unit[]>> Handle(GetUnitsQuery request, CancellationToken cancellationToken)
    {
        // No filtering or sorting happens here, so the order is whatever GetAll yields.
        return await _units.GetAll(cancellationToken);
    }
}
