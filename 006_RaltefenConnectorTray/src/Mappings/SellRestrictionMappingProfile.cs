/*
 * Maps sell restriction entities to their contract DTOs. Through Include, mapping a
 * TimeSellRestriction to ISellRestrictionDto produces a TimeSellRestrictionDto.
 */
using AutoMapper;
using Raltefen.Connector.Domain.Entities.SellRestrictions;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Contracts.SellRestrictions;

namespace Raltefen.Connector.Tray.Mappings
{
    public class SellRestrictionMappingProfile : Profile
    {
        public SellRestrictionMappingProfile()
        {
            CreateMap<SellRestriction, ISellRestrictionDto>()
                .Include<TimeSellRestriction, TimeSellRestrictionDto>();
            // Each member is mapped from the same-named source member.
            CreateMap<TimeSellRestriction, TimeSellRestrictionDto>()
                .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
                .ForMember(d => d.StartTime, m => m.MapFrom(s => s.StartTime))
                .ForMember(d => d.EndTime, m => m.MapFrom(s => s.EndTime))
                .ForMember(d => d.CategoryId, m => m.MapFrom(s => s.CategoryId));                                
        }
    }
}
