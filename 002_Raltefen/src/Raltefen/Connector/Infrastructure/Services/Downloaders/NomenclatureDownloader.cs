/*
 * Downloads each part of the company's catalogue from the back end and reconciles it with the
 * local repositories, one public Sync method per part. Most methods follow the same path: fetch
 * the whole list (tree calls unpaged, lists through PagedFetcher at 500 per page), return the
 * error untouched on failure, and load the local records into a dictionary by id. They then upsert
 * each remote record while noting its id, and remove or archive the local records whose id was not
 * seen. Universal names are matched by text instead, and discounts are replaced wholesale.
 * SyncNomenclature reads units, categories and quick groups from local storage, and SyncDiscounts
 * reads nomenclature, so the order in which callers run them decides what links are found.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.OfflineSync;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Categories;
using Raltefen.Contracts.Nomenclature;
using Raltefen.Contracts.NomenclatureDiscounts;
using Raltefen.Contracts.QuickGroups;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Infrastructure.Services.Downloaders;

/// <summary>
/// Mirrors the company's catalogue: quick groups and categories (trees), nomenclature, price lists,
/// universal names and discounts. What the server no longer has is removed locally, except
/// nomenclature and price lists, which documents refer to: those are archived.
/// </summary>
internal class NomenclatureDownloader : INomenclatureDownloader
{
    /// <summary>
    /// Page size passed to PagedFetcher for the paged lists: nomenclature, universal names and
    /// discounts.
    /// </summary>
    private const int MaxPageSize = 500;

    private readonly ISafeApi<IRaltefenApi> _api;
    private readonly PagedFetcher _pagedFetcher;
    private readonly IQuickGroupRepository _quickGroupRepository;
    private readonly ICategoryRepository _categoryRepository;
    private readonly INomenclatureRepository _nomenclatureRepository;
    private readonly IUnitsRepository _unitsRepository;
    private readonly IPricesRepository _pricesRepository;
    private readonly IStoresRepository _storesRepository;
    private readonly IUniversalNamesRepository _universalNamesRepository;
    private readonly INomenclatureDiscountsRepository _discountsRepository;
    private readonly ILogger<NomenclatureDownloader> _logger;

    public NomenclatureDownloader(
        ISafeApi<IRaltefenApi> api,
        PagedFetcher pagedFetcher,
        IQuickGroupRepository quickGroupRepository,
        ICategoryRepository categoryRepository,
        INomenclatureRepository nomenclatureRepository,
        IUnitsRepository unitsRepository,
        IPricesRepository pricesRepository,
        IStoresRepository storesRepository,
        IUniversalNamesRepository universalNamesRepository,
        INomenclatureDiscountsRepository discountsRepository,
        ILogger<NomenclatureDownloader> logger)
    {
        _api = api;
        _pagedFetcher = pagedFetcher;
        _quickGroupRepository = quickGroupRepository;
        _categoryRepository = categoryRepository;
        _nomenclatureRepository = nomenclatureRepository;
        _unitsRepository = unitsRepository;
        _pricesRepository = pricesRepository;
        _storesRepository = storesRepository;
        _universalNamesRepository = universalNamesRepository;
        _discountsRepository = discountsRepository;
        _logger = logger;
    }

    public async Task<UnitResult<OperationError>> SyncQuickGroups(Company company, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для групп быстрых товаров (Компания: {companyId})", company.Id);

        // Quick groups arrive in one unpaged call as a list of roots, each carrying its children.
        var remoteCallResult = await _api.Execute(x => x.GetQuickGroups(ct));
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        // Newly created groups are added to this dictionary too, so that children later in the
        // flattened sequence can find them as parents.
        var local = (await _quickGroupRepository.GetAll(company.Id, ct)).ToDictionary(x => x.Id);
        var remoteIds = new HashSet<QuickGroupId>();
        var totalInsert = 0;
        var totalUpdate = 0;
        // Parents come before their children, so a child's parent is always stored already.
        foreach (var (x, parentId) in Flatten(remoteCallResult.Value, y => y.Id, y => y.Children))
        {
            var id = new QuickGroupId(x.Id);
            var name = new LocalizableString(x.Name);
            // The indexer always finds the parent, because it was either loaded from the
            // repository or added on insert earlier in the same loop. A root gets null.
            var parent = parentId is null ? null : local[new QuickGroupId(parentId.Value)];
            remoteIds.Add(id);
            if (local.TryGetValue(id, out var group))
            {
                group.Update(name, parent!);
                await _quickGroupRepository.Update(group, ct);
                ++totalUpdate;
            }
            else
            {
                group = new QuickGroup(id, company, name, parent!);
                await _quickGroupRepository.Save(group, ct);
                // Recorded so that its own children, which come later, resolve it by id.
                local[id] = group;
                ++totalInsert;
            }
        }

        // Local groups whose id the server did not send are deleted. For example, local {A, B, C}
        // against server {A, C, D} updates A and C, inserts D, deletes B and logs 2, 1 and 1.
        var removed = local.Values.Where(x => !remoteIds.Contains(x.Id)).ToArray();
        foreach (var group in removed)
            await _quickGroupRepository.Delete(group, ct);

        _logger.LogInformation(EventId.Download, "Обработан справочник групп быстрых товаров. (Изменения: {totalUpdate}; Добавлений: {totalInsert}; Удалений {totalRemove})", totalUpdate, totalInsert, removed.Length);
        return UnitResult.Success<OperationError>();
    }

    public async Task<UnitResult<OperationError>> SyncCategories(Company company, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для категорий (Компания: {companyId})", company.Id);

        // Categories, like quick groups, come as one unpaged tree and go through the same
        // parent-first walk.
        var remoteCallResult = await _api.Execute(x => x.GetCategories(ct));
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        var local = (await _categoryRepository.GetAll(company.Id, ct)).ToDictionary(x => x.Id);
        var remoteIds = new HashSet<CategoryId>();
        var totalInsert = 0;
        var totalUpdate = 0;
        foreach (var (x, parentId) in Flatten(remoteCallResult.Value, y => y.Id, y => y.Children))
        {
            var id = new CategoryId(x.Id);
            var name = new LocalizableString(x.Name);
            // Parent lookup as for quick groups: the parent was stored or added before any of its
            // children is reached.
            var parent = parentId is null ? null : local[new CategoryId(parentId.Value)];
            remoteIds.Add(id);
            if (local.TryGetValue(id, out var category))
            {
                // Besides the name and parent, the IsQuick flag is refreshed from the server on
                // each sync.
                category.Update(name, x.IsQuick, parent);
                await _categoryRepository.Update(category, ct);
                ++totalUpdate;
            }
            else
            {
                category = new Category(id, company, name, x.IsQuick, parent);
                await _categoryRepository.Save(category, ct);
                local[id] = category;
                ++totalInsert;
            }
        }

        // Categories the server no longer has are deleted, not archived.
        var removed = local.Values.Where(x => !remoteIds.Contains(x.Id)).ToArray();
        foreach (var category in removed)
            await _categoryRepository.Delete(category, ct);

        _logger.LogInformation(EventId.Download, "Обработан справочник категорий. (Изменения: {totalUpdate}; Добавлений: {totalInsert}; Удалений {totalRemove})", totalUpdate, totalInsert, removed.Length);
        return UnitResult.Success<OperationError>();
    }

    /// <summary>
    /// Units, categories and quick groups are looked up locally, so they are synced first; an item
    /// whose unit is not stored is skipped. Archived items come too, and an item the server no
    /// longer lists is archived.
    /// </summary>
    public async Task<UnitResult<OperationError>> SyncNomenclature(Company company, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для номенклатуры (Компания: {companyId})", company.Id);

        // Archived items are asked for too. Otherwise an item archived on the server would be
        // missing from the list and only archived here by the absence check, without its other
        // fields being refreshed.
        var search = new NomenclatureItemCriteriaRequest { Filter = new NomenclatureItemCriteriaRequest.FilterCriteriaRequest { ViewArchived = true } };
        var remote = await _pagedFetcher.GetAll<NomenclatureListItemDto, NomenclatureItemCriteriaRequest>(search,
            x => _api.Execute(a => a.GetNomenclature(x, true, ct)), MaxPageSize);
        if (remote.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remote.Error.Text);
            return remote.Error;
        }

        // The count includes archived items and items that will be skipped for a missing unit.
        _logger.LogInformation(EventId.Download, "Успешно загружена номенклатура (Количество: {count})", remote.Value.Length);

        // Lookups are loaded once, before the loop. Units are read without a company filter, while
        // categories, quick groups and nomenclature are read for this company.
        var units = (await _unitsRepository.GetAll(ct)).ToDictionary(x => x.Id);
        var categories = (await _categoryRepository.GetAll(company.Id, ct)).ToDictionary(x => x.Id);
        var quickGroups = (await _quickGroupRepository.GetAll(company.Id, ct)).ToDictionary(x => x.Id);
        var local = (await _nomenclatureRepository.GetBy(NomenclatureSpec.ByCompany(company.Id), ct)).ToDictionary(x => x.Id);

        var newItems = new List<Nomenclature>();
        var oldItems = new List<Nomenclature>();
        var remoteIds = new HashSet<NomenclatureId>();
        // Variations refer to their parent item, so parents are stored first.
        foreach (var x in remote.Value.OrderBy(y => y.ParentId.HasValue))
        {
            var id = new NomenclatureId(x.Id);
            // The id is recorded before the unit check, so an item skipped here is not archived by
            // the absence check below. It is simply left as it is locally.
            remoteIds.Add(id);
            if (x.Unit is null || !units.TryGetValue(new UnitId(x.Unit.Id), out var unit))
            {
                _logger.LogWarning(EventId.Download, "Товар {id} пропущен: единица измерения не найдена", x.Id);
                continue;
            }

            var name = new LocalizableString(x.Name);
            // Empty or null article, barcode and NTIN become null. Barcodes are taken without
            // validation, and a null list of additional barcodes becomes empty.
            var article = string.IsNullOrEmpty(x.Article) ? null : new ArticleNumber(x.Article);
            var barcode = string.IsNullOrEmpty(x.Barcode) ? null : Barcode.NotValidated(x.Barcode);
            var additionalBarcodes = (x.AdditionalBarcodes ?? []).Select(Barcode.NotValidated).ToArray();
            var ntin = string.IsNullOrEmpty(x.Ntin) ? null : Barcode.NotValidated(x.Ntin);
            // A category or quick group that is not stored locally becomes null, so the item loses
            // that link rather than the sync failing.
            var category = x.Category is null ? null : categories.GetValueOrDefault(new CategoryId(x.Category.Id));
            var quickGroup = x.QuickGroup is null ? null : quickGroups.GetValueOrDefault(new QuickGroupId(x.QuickGroup.Id));
            var vatRate = x.VatRate is null ? null : new Percent(x.VatRate.Value);
            // Each price instance pairs a price list id with its value; the price lists themselves
            // are not looked up here.
            var prices = (x.Prices ?? []).Select(p => new PriceInstance(new PriceId(p.Id), new PositiveMoney(p.Value))).ToArray();

            if (local.TryGetValue(id, out var nomenclature))
            {
                nomenclature.Update(name, unit, article!, category, quickGroup, vatRate, x.IsQuick, x.IsMarked, x.CoverPhotoUrl);
                nomenclature.UpdateBarcodes(barcode, additionalBarcodes, ntin!);
                nomenclature.UpdatePrices(new PositiveMoney(x.PurchasePrice), prices);
                oldItems.Add(nomenclature);
            }
            else
            {
                nomenclature = new Nomenclature(id, company, name, barcode!, unit, article!, category, quickGroup, additionalBarcodes,
                    vatRate, new PositiveMoney(x.PurchasePrice), prices, x.IsQuick, x.IsMarked, ntin, x.CoverPhotoUrl);
                newItems.Add(nomenclature);
            }

            // The archive state is taken from the server for both new and existing items, after
            // they are built.
            nomenclature.SetArchivedState(x.IsArchive);
            // Variation info is only set when a parent id is present; an item sent without one
            // keeps whatever variation info it had.
            if (x.ParentId is { } parentId)
                nomenclature.SetVariationInfo(x.IsVariative, new NomenclatureId(parentId));
        }

        // Local items the server no longer lists are archived and join the updates. Items that are
        // already archived are left out, so they are not rewritten on every run.
        foreach (var nomenclature in local.Values.Where(y => !remoteIds.Contains(y.Id) && !y.IsArchive))
        {
            nomenclature.SetArchivedState(true);
            oldItems.Add(nomenclature);
        }

        // All nomenclature writes happen here in two batches, new items first, so a failed fetch
        // writes nothing.
        await _nomenclatureRepository.Save(newItems.ToArray(), ct);
        await _nomenclatureRepository.Update(oldItems.ToArray(), ct);

        // The update count includes items archived only because the server no longer lists them.
        _logger.LogInformation(EventId.Download, "Обработан справочник номенклатуры. (Изменения: {totalUpdate}; Добавлений: {totalInsert})", oldItems.Count, newItems.Count);
        return UnitResult.Success<OperationError>();
    }

    /// <summary>
    /// Price lists the server no longer has are archived. Each store of the company gets the lists
    /// the server uses in it, and its default one where the server names it.
    /// </summary>
    public async Task<UnitResult<OperationError>> SyncPrices(Company company, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для типов цен (Компания: {companyId})", company.Id);

        // Price lists come in one unpaged call.
        var remoteCallResult = await _api.Execute(x => x.GetPrices(ct));
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        var local = (await _pricesRepository.GetBy(PriceSpec.ByCompany(company.Id), ct)).ToDictionary(x => x.Id);
        var remoteIds = new HashSet<PriceId>();
        var totalInsert = 0;
        var totalUpdate = 0;
        foreach (var x in remoteCallResult.Value)
        {
            var id = new PriceId(x.Id);
            var name = new LocalizableString(x.Name);
            // A missing bound widens the range: no From gives DateTimeOffset.MinValue and no To
            // gives MaxValue, so a promotional price without dates stays open-ended.
            var from = new ClientDateTime(x.From ?? DateTimeOffset.MinValue);
            var to = new ClientDateTime(x.To ?? DateTimeOffset.MaxValue);
            remoteIds.Add(id);
            if (local.TryGetValue(id, out var price))
            {
                price.Rename(name);
                // Only a promotional price has a period to update. The kind of an existing price
                // is kept even if the server's type now differs.
                if (price is PromotionalPrice promotional)
                    promotional.UpdatePeriod(from, to);
                await _pricesRepository.Update(price, ct);
                ++totalUpdate;
            }
            else
            {
                // The server's type is compared as an int with PriceType.Promotional; any other
                // value creates an invariable price.
                price = x.Type == (int)Domain.Enums.PriceType.Promotional
                    ? new PromotionalPrice(id, company, name, from, to)
                    : new InvariablePrice(id, company, name);
                await _pricesRepository.Save(price, ct);
                // Added so that the store step below can find every remote price list in local by
                // id.
                local[id] = price;
                ++totalInsert;
            }
        }

        // Absent price lists are archived rather than deleted, and those already archived are
        // skipped, so they are neither updated again nor counted.
        var removed = local.Values.Where(x => !remoteIds.Contains(x.Id) && !x.IsArchive).ToArray();
        foreach (var price in removed)
        {
            price.MoveToArchive();
            await _pricesRepository.Update(price, ct);
        }

        foreach (var store in await _storesRepository.GetAll(company.Id, true, ct))
        {
            // The lists whose UsedInStores names this store; a store named by no list is left
            // unchanged.
            var used = remoteCallResult.Value.Where(x => x.UsedInStores?.Any(s => s.Id == store.Id.Value) == true).ToArray();
            if (used.Length == 0)
                continue;
            // The default is the first used list that also names this store in DefaultInStores;
            // when there is none, the store keeps its current default.
            var defaultPrice = used.FirstOrDefault(x => x.DefaultInStores?.Any(s => s.Id == store.Id.Value) == true) is { } named
                ? local[new PriceId(named.Id)]
                : store.DefaultPrice;
            // A store synced before any price list has no default one yet.
            var available = used.Select(x => local[new PriceId(x.Id)]).Concat(defaultPrice is null ? [] : [defaultPrice]).Distinct().ToArray();
            // The available set is the used lists plus the default, deduplicated. Used {P1, P2}
            // with a kept default P3 gives {P1, P2, P3}, while a default of P1 gives {P1, P2}. The
            // lookups into local always hit, since every remote list was added to it above.
            store.UpdatePrices(defaultPrice, available);
            await _storesRepository.Update(store, ct);
        }

        _logger.LogInformation(EventId.Download, "Обработан справочник типов цен. (Изменения: {totalUpdate}; Добавлений: {totalInsert}; В архив {totalRemove})", totalUpdate, totalInsert, removed.Length);
        return UnitResult.Success<OperationError>();
    }

    /// <summary>
    /// Universal names are matched by their text: the server's ids are not kept (a name gets a
    /// local one). Names the server no longer has are removed.
    /// </summary>
    public async Task<UnitResult<OperationError>> SyncUniversalNames(Company company, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для универсальных наименований (Компания: {companyId})", company.Id);

        var remote = await _pagedFetcher.GetAll<UniversalNameListItemDto, UniversalNameCriteriaRequest>(new UniversalNameCriteriaRequest(),
            x => _api.Execute(a => a.GetUniversalNames(x, ct)), MaxPageSize);
        if (remote.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remote.Error.Text);
            return remote.Error;
        }

        // Local names are compared with the remote ones through their Name values only.
        var local = await _universalNamesRepository.GetBy(UniversalNameSpec.ByCompany(company.Id), ct);
        // A name the server sends twice collapses into one entry here, so it is saved once.
        var remoteNames = remote.Value.Select(x => x.Name).ToHashSet();
        var localNames = local.Select(x => x.Name).ToHashSet();

        // For example, remote {a, b} against local {b, c} saves a, deletes c and leaves b
        // untouched.
        var added = remoteNames.Where(x => !localNames.Contains(x)).ToArray();
        foreach (var name in added)
            await _universalNamesRepository.Save(new UniversalName(name, company), ct);

        var removed = local.Where(x => !remoteNames.Contains(x.Name)).ToArray();
        // The repository is only called when something is to be removed.
        if (removed.Length > 0)
            await _universalNamesRepository.Delete(removed, ct);

        _logger.LogInformation(EventId.Download, "Обработан справочник универсальных наименований. (Добавлений: {totalInsert}; Удалений {totalRemove})", added.Length, removed.Length);
        return UnitResult.Success<OperationError>();
    }

    /// <summary>
    /// A discount cannot be changed in place, so the company's discounts are replaced by the
    /// server's. A discount of an item that is not stored locally is skipped; one without an end
    /// date runs to the end of 9999.
    /// </summary>
    public async Task<UnitResult<OperationError>> SyncDiscounts(Company company, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для акций (Компания: {companyId})", company.Id);

        var remote = await _pagedFetcher.GetAll<NomenclatureDiscountListItemDto, NomenclatureDiscountCriteriaRequest>(new NomenclatureDiscountCriteriaRequest(),
            x => _api.Execute(a => a.GetDiscounts(x, ct)), MaxPageSize);
        if (remote.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remote.Error.Text);
            return remote.Error;
        }

        var local = await _discountsRepository.GetBy(NomenclatureDiscountSpec.ByCompany(company.Id), ct);
        // The old discounts are deleted only after the fetch succeeded, so a failed download keeps
        // them.
        if (local.Length > 0)
            await _discountsRepository.Delete(local, ct);

        // The items of all fetched discounts are loaded in one query by id; Distinct collapses
        // items that several discounts share.
        var ids = remote.Value.Select(x => new NomenclatureId(x.NomenclatureId)).Distinct().ToArray();
        var nomenclature = (await _nomenclatureRepository.GetBy(NomenclatureSpec.ById(ids), ct)).ToDictionary(x => x.Id);

        var totalInsert = 0;
        foreach (var x in remote.Value)
        {
            if (!nomenclature.TryGetValue(new NomenclatureId(x.NomenclatureId), out var item))
            {
                _logger.LogWarning(EventId.Download, "Акция {id} пропущена: товар {nomenclatureId} не найден", x.Id, x.NomenclatureId);
                continue;
            }

            var startDate = new ClientDateTime(x.StartDate);
            // A discount without an end date runs to the last day DateTime can hold, taken in the
            // start date's time zone.
            var endDate = x.EndDate is { } end ? new ClientDateTime(end) : new ClientDateTime(startDate.TimeZone, DateTime.MaxValue.Date);
            // The server's discount id is kept, and the start and end times are passed through as
            // they came.
            await _discountsRepository.Save(new NomenclatureDiscount(new NomenclatureDiscountId(x.Id), item, new Percent(x.Percent),
                startDate, endDate, x.StartTime, x.EndTime), ct);
            ++totalInsert;
        }

        // The removal count is every discount deleted before the rebuild, not the difference from
        // the new set.
        _logger.LogInformation(EventId.Download, "Обработан справочник акций. (Добавлений: {totalInsert}; Удалений {totalRemove})", totalInsert, local.Length);
        return UnitResult.Success<OperationError>();
    }

    /// <summary>
    /// The nodes of the trees, each with its parent's id, every parent before its children.
    /// </summary>
    private static IEnumerable<(T Node, Guid? ParentId)> Flatten<T>(IEnumerable<T>? roots, Func<T, Guid> id, Func<T, IEnumerable<T>?> children)
    {
        // Breadth-first through a queue: roots A and B, with A having child C and C having child
        // D, yield A (null), B (null), C (A) and D (C). A null list of roots or of children counts
        // as empty.
        var queue = new Queue<(T Node, Guid? ParentId)>((roots ?? []).Select(x => (x, (Guid?)null)));
        while (queue.Count > 0)
        {
            var item = queue.Dequeue();
            yield return item;
            // Children are read only when their parent is dequeued, and each is tagged with that
            // parent's id.
            foreach (var child in children(item.Node) ?? [])
                queue.Enqueue((child, id(item.Node)));
        }
    }
}
