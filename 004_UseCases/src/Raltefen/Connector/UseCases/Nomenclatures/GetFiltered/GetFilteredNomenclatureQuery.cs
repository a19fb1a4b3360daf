/*
 * Defines the request and result shapes for a paged, filtered nomenclature lookup. The query
 * carries the client's paging and filter criteria plus a restrictions flag, and each result item
 * bundles a nomenclature with its store.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.Entities;
using Microsoft.Extensions.Logging;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Specifications;
using AutoMapper.QueryableExtensions;
using AutoMapper;
using Raltefen.Connector.Domain.Entities.SellRestrictions;
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.UseCases.Nomenclatures.GetFiltered
{
    public record class GetFilteredNomenclatureQuery(PagingViewQuery<NomenclatureItemCriteria> ClientSpecification, bool IncludeRestrictions) :
        IQuery<PagingViewResult<EnrichedNomenclature>>, IGetFilteredNomenclatureQuery;

    /// <summary>
    /// Sell restrictions are held as an array, so one item can carry zero or many of them.
    /// </summary>
    public record EnrichedNomenclature(Nomenclature Nomenclature, Store Store, SellRestriction[] SellRestrictions);
}
