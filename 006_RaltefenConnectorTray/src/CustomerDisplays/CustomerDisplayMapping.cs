/*
 * Registers AutoMapper conversions for customer displays. The USB display DTO and the domain USB
 * settings value object map both ways, each built through its constructor from ComPort. The domain
 * KnownCustomerDisplay entity maps one way, to its outgoing DTO.
 */
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Tray.CustomerDisplays.Contracts;

namespace Raltefen.Connector.Tray.CustomerDisplays;

public class CustomerDisplayMapping : Profile
{
	public CustomerDisplayMapping()
	{

		CreateMap<UsbCustomerDisplayDto, Domain.ValueObjects.UsbCustomerDisplaySettings>()
			.ConstructUsing(dto => new Domain.ValueObjects.UsbCustomerDisplaySettings(dto.ComPort));

		CreateMap<Domain.ValueObjects.UsbCustomerDisplaySettings, UsbCustomerDisplayDto>()
			.ConstructUsing(dto => new UsbCustomerDisplayDto(dto.ComPort));

		// This profile declares only the entity-to-DTO direction for known displays.
		CreateMap<KnownCustomerDisplay, KnownCustomerDisplayDto>()
			.ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
			.ForMember(d => d.Name, m => m.MapFrom(s => s.Name))
			.ForMember(d => d.UsbCustomerDisplay, m => m.MapFrom(s => s.SpecificSettings as Domain.ValueObjects.UsbCustomerDisplaySettings))
			.ForMember(d => d.IsDefault, m => m.MapFrom(s => s.IsDefault))
			.ForMember(d => d.Type, m => m.MapFrom(s => s.Type))
			.ForMember(d => d.Model, m => m.MapFrom(s => s.Model));
	}
}
