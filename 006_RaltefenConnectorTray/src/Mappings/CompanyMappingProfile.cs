using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Contracts.Companies;
using Raltefen.Contracts.Enums;

namespace Raltefen.Connector.Tray.Mappings;

/// <summary>
/// Registered by AddPresentation. Domain enums go out as the contract enums of the same number.
/// </summary>
public class CompanyMappingProfile : Profile
{
    public CompanyMappingProfile()
    {
        CreateMap<Company, CompanyDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id.Value))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text))
            .ForMember(d => d.Xin, m => m.MapFrom(s => s.Xin.Value))
            .ForMember(d => d.LegalForm, m => m.MapFrom(s => (LegalFormEnum)s.LegalForm))
            .ForMember(d => d.Address, m => m.MapFrom(s => s.Address == null ? null : s.Address.ToString()))
            .ForMember(d => d.IsArchive, m => m.MapFrom(s => s.IsArchive));

        // Direction is set by the controller from the offline queue.
        CreateMap<CompanySettings, CompanySettingsResponse>()
            .ForMember(d => d.UniversalPositionCost, m => m.MapFrom(s => s.UniversalPositionCost.Value))
            .ForMember(d => d.PriceRoundingType, m => m.MapFrom(s => (PriceRoundingTypeEnum)s.PriceRoundingType))
            .ForMember(d => d.DebtFiscalizationMode, m => m.MapFrom(s => (int?)s.DebtFiscalizationMode))
            .ForMember(d => d.Direction, m => m.Ignore());
    }
}
