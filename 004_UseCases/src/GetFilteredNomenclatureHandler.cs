/*
 * Returns one page of a company's nomenclature, pairing each item with the current store and, when
 * requested, with the current cashbox's sell restrictions that apply to it. Handle filters through
 * the repository, scoped to the employee's company, and stops early on an empty page. Otherwise it
 * loads the store and the restrictions once and shares them across all items.
 * GetCashboxSellRestrictions decides whether restrictions are fetched at all.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.SellRestrictions;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Nomenclatures.GetFiltered;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

internal class GetFilteredNomenclatureHandler : IQueryHandler<GetFilteredNomenclatureQuery, PagingViewResult<EnrichedNomenclature>>
{
    private readonly INomenclatureRepository _nomenclatureRepository;
    private readonly ISellRestrictionsRepository _sellRestrictionsRepository;
    private readonly IStoresRepository _storesRepository;
    private readonly IEmployeeContext _employeeContext;
    private readonly ICashboxContext _cashboxContext;
    private readonly IStoreContext _storeContext;

    public GetFilteredNomenclatureHandler(
        INomenclatureRepository nomenclatureRepository,
        ISellRestrictionsRepository sellRestrictionsRepository,
        IStoresRepository storesRepository,
        IEmployeeContext employeeContext,
        ICashboxContext cashboxContext,
        IStoreContext storeContext)
    {
        _nomenclatureRepository = nomenclatureRepository;
        _sellRestrictionsRepository = sellRestrictionsRepository;
        _storesRepository = storesRepository;
        _employeeContext = employeeContext;
        _cashboxContext = cashboxContext;
        _storeContext = storeContext;
    }
    
    public async Task<Result<PagingViewResult<EnrichedNomenclature>>> Handle(
        GetFilteredNomenclatureQuery request,
        CancellationToken cancellationToken)
    {
        var nomenclatureResult = await _nomenclatureRepository
            .GetByFilter(_employeeContext.CompanyId, request.ClientSpecification, cancellationToken);

        // An empty page returns the repository's Count with no items and skips the store and
        // restriction lookups.
        if (!nomenclatureResult.Data.Any())
            return new PagingViewResult<EnrichedNomenclature>(nomenclatureResult.Count, Array.Empty<EnrichedNomenclature>());

        var store = await _storesRepository.GetById(_storeContext.StoreId, cancellationToken);
        // Fetched once per request. The array is empty when restrictions were not requested or no
        // cashbox is current, and then every item gets an empty restriction array.
        var sellRestrictions = await GetCashboxSellRestrictions(request, cancellationToken);

        // Each item scans the whole restriction array, so 20 items and 50 restrictions mean 1,000
        // RefersToNomenclature calls. The Select is deferred and runs only when the result is
        // enumerated.
        var enrichedNomenclature = nomenclatureResult.Data.Select(n => new EnrichedNomenclature(
            n,
            store,
            sellRestrictions.Where(sr => sr.RefersToNomenclature(n)).ToArray()));

        return new PagingViewResult<EnrichedNomenclature>(nomenclatureResult.Count, enrichedNomenclature);
    }

    private async Task<SellRestriction[]> GetCashboxSellRestrictions(
        GetFilteredNomenclatureQuery request,
        CancellationToken cancellationToken)
    {
        // Both guards return an empty array rather than null, so the per-item Where in Handle
        // needs no null check.
        if (!request.IncludeRestrictions)
            return Array.Empty<SellRestriction>();

        var cashboxId = _cashboxContext.CashboxId;
        if (cashboxId is null)
            return Array.Empty<SellRestriction>();

        var sellRestrictionsResult = await _sellRestrictionsRepository.GetBy(
            SellRestrictionSpec.ByCashboxId(cashboxId),
            cancellationToken);

        return sellRestrictionsResult;
    }
}
