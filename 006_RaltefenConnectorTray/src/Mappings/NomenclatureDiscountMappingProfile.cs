/*
 * AutoMapper profile that turns incoming paged nomenclature-discount list requests, with their
 * search and filter criteria, into domain paging queries, and turns the domain paging results back
 * into list DTOs. Each list item flattens fields from the discount's nomenclature, and a resolver
 * supplies its sell price.
 */
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.NomenclatureDiscounts;

namespace Raltefen.Connector.Tray.Mappings;

public class NomenclatureDiscountMappingProfile : Profile
{
    public NomenclatureDiscountMappingProfile()
    {
        // The criteria property of this query is converted through the criteria maps below;
        // AutoMapper matches maps by type, not by declaration order.
        CreateMap<PagingViewQueryRequest<NomenclatureDiscountCriteriaRequest>
                    , PagingViewQuery<NomenclatureDiscountCriteria>>();

        CreateMap<NomenclatureDiscountCriteriaRequest, NomenclatureDiscountCriteria>();
        // The nested search and filter types need maps of their own, or AutoMapper has no map for
        // those members of the parent criteria.
        CreateMap<NomenclatureDiscountCriteriaRequest.SearchCriteriaRequest, NomenclatureDiscountCriteria.SearchCriteria>();
        CreateMap<NomenclatureDiscountCriteriaRequest.FilterCriteriaRequest,
            NomenclatureDiscountCriteria.FilterCriteria>();

        // Data is converted element by element through the discount-to-list-item map below.
        CreateMap<PagingViewResult<NomenclatureDiscount>, ListResult<NomenclatureDiscountListItemDto>>()
            .ForMember(d => d.Count, m => m.MapFrom(s => s.Count))
            .ForMember(d => d.Data, m => m.MapFrom(s => s.Data));

        CreateMap<NomenclatureDiscount,
                NomenclatureDiscountListItemDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
            .ForMember(d => d.NomenclatureId, m => m.MapFrom(s => s.Nomenclature.Id))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Nomenclature.Name))
            .ForMember(d => d.Barcode, m => m.MapFrom(s => s.Nomenclature.Barcode))
            .ForMember(d => d.Unit, m => m.MapFrom(s => s.Nomenclature.Unit))
            .ForMember(d => d.Category, m => m.MapFrom(s => s.Nomenclature.Category))
            .ForMember(d => d.Percent, m => m.MapFrom(s => s.Percent))
            .ForMember(d => d.SellPrice, m => m.MapFrom<NomenclatureSellPriceResolver>())
            .ForMember(d => d.StartDate, m => m.MapFrom(s => s.StartDate))
            .ForMember(d => d.EndDate, m => m.MapFrom(s => s.EndDate))
            .ForMember(d => d.StartTime, m => m.MapFrom(s => s.StartTime))
            .ForMember(d => d.EndTime, m => m.MapFrom(s => s.EndTime));
    }
}
