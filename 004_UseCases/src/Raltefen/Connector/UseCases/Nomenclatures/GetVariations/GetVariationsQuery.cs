/*
 * Declares a query that carries a parent nomenclature id, and its handler. The handler builds the
 * by-parent specification from that id and hands it to the nomenclature repository. It returns the
 * matching items as an array inside a Result.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Nomenclatures.GetVariations;
using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Abstractions;

namespace Raltefen.Connector.UseCases.Nomenclatures.GetVariations {
    public record GetVariationsQuery(NomenclatureId ParentId) : IQuery<Nomenclature[]>;
}

internal class GetVariationsHandler : IQueryHandler<GetVariationsQuery, Nomenclature[]> {
    private readonly INomenclatureRepository _repository;

    public GetVariationsHandler(INomenclatureRepository repository) {
        _repository = repository;
    }

    public async Task<Result<Nomenclature[]>> Handle(GetVariationsQuery request, CancellationToken cancellationToken) {
        // The awaited repository result is returned as is, with no extra filtering or sorting, so
        // the item order is whatever the repository yields.
        return await _repository.GetBy(NomenclatureSpec.ByParentId(request.ParentId), cancellationToken);
    }
}
