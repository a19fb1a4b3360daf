/*
 * Defines an AutoMapper profile that turns a PosTerminal entity into a PosTerminalDto. Id, Name,
 * PosType and ConnectionType copy straight across. Timeout and Wlan are read from the vendor
 * settings object, chosen by whether its runtime type is Halyk, Kaspi or Forte Pax settings. Any
 * other settings type throws during mapping.
 */
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Tray.PosTerminals.Contracts;

namespace Raltefen.Connector.Tray.PosTerminals;

public class PosTerminalMapping : Profile
{
    public PosTerminalMapping()
    {
        CreateMap<PosTerminal, PosTerminalDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id!.Value))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name))
            .ForMember(d => d.PosType, m => m.MapFrom(s => s.PosType))
            .ForMember(d => d.ConnectionType, m => m.MapFrom(s => s.ConnectionType))
            .ForMember(d => d.Timeout, m => m.MapFrom((s, _) =>
                s.SpecificSettings switch
                {
                    HalykPosSettings halyk => halyk.Timeout,
                    KaspiPosSettings kaspi => kaspi.Timeout,
                    FortePaxPosSettings forte => forte.Timeout,
                    _ => throw new ArgumentOutOfRangeException()
                })
            )
            .ForMember(d => d.Wlan, m => m.MapFrom((s, _) =>
                s.ConnectionType == ConnectionType.WLAN
                    ? s.SpecificSettings switch
                    {
                        HalykPosSettings halyk => new PosTerminalDto.WlanDto(halyk.Host, halyk.Port, false,
                            halyk.PrintTerminalReceipt),
                        KaspiPosSettings kaspi => new PosTerminalDto.WlanDto(kaspi.Host, kaspi.Port,
                            kaspi.UseSecureConnection, false),
                        FortePaxPosSettings forte => new PosTerminalDto.WlanDto(forte.Host, forte.Port, false, false),
                        _ => throw new ArgumentOutOfRangeException()
                    }
                    : null)
            );
    }
}
