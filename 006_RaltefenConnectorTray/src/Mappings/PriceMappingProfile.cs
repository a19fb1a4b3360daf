/*
 * Registers an AutoMapper map from domain price entities to price list item DTOs, deriving the
 * promotional date range, a numeric type code and the stores where each price is the default.
 */
using System;
using System.Linq;
using AutoMapper;

namespace Raltefen.Connector.Tray.Mappings;

/// <summary>
/// AutoMapper configuration for price mappings.
/// </summary>
public class PriceMappingProfile : Profile
{
    #region Construction

    public PriceMappingProfile()
    {
        // Promotional prices supply From and To, and every other price maps them as null;
        // DefaultInStores keeps only the stores whose DefaultPrice Id equals this price's Id.
        CreateMap<global::Raltefen.Connector.Domain.Entities.Price, global::Raltefen.Contracts.NomenclaturePrices.PriceListItemDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text))
            .ForMember(d => d.From, m => m.MapFrom(s => s is global::Raltefen.Connector.Domain.Entities.PromotionalPrice ? ((global::Raltefen.Connector.Domain.Entities.PromotionalPrice)s).From : null))
            .ForMember(d => d.To, m => m.MapFrom(s => s is global::Raltefen.Connector.Domain.Entities.PromotionalPrice ? ((global::Raltefen.Connector.Domain.Entities.PromotionalPrice)s).To : null))
            .ForMember(d => d.Type, m => m.MapFrom((s, _) =>
            {
                // Promotional is checked first and maps to 1, invariable maps to 0, and a price of
                // neither type makes the mapping throw.
                if (s is global::Raltefen.Connector.Domain.Entities.PromotionalPrice) return 1;
                if (s is global::Raltefen.Connector.Domain.Entities.InvariablePrice) return 0;

                throw new ArgumentOutOfRangeException(nameof(s));
            }))
            .ForMember(d => d.UsedInStores, m => m.MapFrom(s => s.UsedInStores))
            .ForMember(d => d.DefaultInStores, m => m.MapFrom(s => s.UsedInStores.Where(store => store.DefaultPrice.Id == s.Id)));
    }

    #endregion
}
