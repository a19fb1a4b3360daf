/*
 * Configures AutoMapper to turn a KnownScale entity into a KnownScaleDto. Enum fields travel as
 * their numeric values, capability flags come from the entity's own methods, and connection
 * settings are split into two nested DTOs chosen by the runtime type of SpecificSettings.
 */
using AutoMapper;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Tray.Scales.Contracts;

namespace Raltefen.Connector.Tray.Mappings;

public class ScaleMappingProfile : Profile
{
    public ScaleMappingProfile()
    {
        this.CreateMap<Domain.Entities.KnownScale, KnownScaleDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name))
            .ForMember(d => d.Type, m => m.MapFrom(s => (int)s.ScaleType))
            .ForMember(d => d.Model, m => m.MapFrom(s => (int)s.Model))
            .ForMember(d => d.SupportsWeightTransfer, m => m.MapFrom(s => s.CanTransferWeight()))
            .ForMember(d => d.SupportsLabelPrinting, m => m.MapFrom(s => s.CanPrintLabels()))
            .ForMember(
                d => d.EthernetScale,
                m => m.MapFrom((s, _) =>
                {
                    // The type pattern also covers a null SpecificSettings, which yields a null
                    // EthernetScale.
                    if (s.SpecificSettings is not EthernetScaleSettings settings)
                    {
                        return null;
                    }

                    return new KnownScaleDto.EthernetScaleDto(settings.IpAddress, settings.Port);
                }))
            .ForMember(
                d => d.SerialPortScale,
                m => m.MapFrom((s, _) =>
                {
                    // This branch is checked on its own, so each nested DTO is filled only when
                    // the settings have its exact type.
                    if (s.SpecificSettings is not SerialPortScaleSettings settings)
                    {
                        return null;
                    }

                    return new KnownScaleDto.SerialPortScaleDto(settings.PortName, settings.BaudRate);
                }));
    }
}
