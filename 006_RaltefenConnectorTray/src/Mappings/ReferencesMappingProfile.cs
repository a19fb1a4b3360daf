using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Units;

namespace Raltefen.Connector.Tray.Mappings;

/// <summary>
/// Registered by AddPresentation: the reference lists (units, and a unit as a short reference).
/// </summary>
public class ReferencesMappingProfile : Profile
{
    public ReferencesMappingProfile()
    {
        CreateMap<Unit, UnitDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id.Value))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text));

        CreateMap<Unit, EntityShortDto<Guid>>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id.Value))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text));
    }
}
