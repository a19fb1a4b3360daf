/*
 * Resolves a nomenclature's sell price for AutoMapper members, as a decimal from a nomenclature or
 * a discount source, or as formatted text. Every resolve goes through GetSellPrice, which uses
 * GetStore to find the store for the current mapping and then asks the nomenclature for its price
 * there. When no store is found, the price is zero.
 */
using System.Collections.Generic;
using System.Globalization;
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.Tray.Mappings;

internal class NomenclatureSellPriceResolver : 
    IValueResolver<Nomenclature, object, decimal>,
    IValueResolver<NomenclatureDiscount, object, decimal>, 
    IValueResolver<Nomenclature, object, string>
{
    private readonly IStoreContext _storeContext;
    private readonly IStoresRepository _stores;
    /// <summary>
    /// Groups thousands with a space and uses a dot before decimals, whatever the current culture
    /// is.
    /// </summary>
    private readonly NumberFormatInfo _moneyFormat = new NumberFormatInfo { NumberGroupSeparator = " ", NumberDecimalSeparator = "." };

    public NomenclatureSellPriceResolver(IStoreContext storeContext, IStoresRepository stores)
    {
        _storeContext = storeContext;
        _stores = stores;
    }

    private PositiveMoney GetSellPrice(Nomenclature source, ResolutionContext context)
    {
        var store = GetStore(context);
        return store == null ? PositiveMoney.Zero : source.SellPriceFor(store);
    }

    private Store GetStore(ResolutionContext context)
    {
        // Missing items are treated as an empty dictionary, so the id lookups below still run.
        if (!context.TryGetItems(out Dictionary<string, object> items))
            items = new Dictionary<string, object>();

        // A Store placed in the items takes precedence over any id. If that entry is not a Store,
        // `as` gives null and the price becomes zero.
        if ( items.TryGetValue("Store" , out var store))
            return store as Store;

        // The store context's id comes first; the StoreId item is used only when the context has
        // none.
        var storeId = _storeContext.StoreId ?? (items.GetValueOrDefault("StoreId") as StoreId);
        
        if (storeId == null)
            return null;
            
        return _stores.GetByIdSync(storeId);
    }

    public decimal Resolve(Nomenclature source, object destination, decimal destMember, ResolutionContext context)
    {
        return GetSellPrice(source, context);
    }

    public string Resolve(Nomenclature source, object destination, string destMember, ResolutionContext context)
    {
        // For example, a price of 12345.5 becomes "12 345.50₸".
        return GetSellPrice(source, context).Value.ToString("n2", _moneyFormat) + "₸";
    }

    public decimal Resolve(NomenclatureDiscount source, object destination, decimal destMember, ResolutionContext context)
    {
        return GetSellPrice(source.Nomenclature, context);
    }
}
