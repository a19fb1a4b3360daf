/*
 * Defines AutoMapper maps from bank and payment method entities to their contract DTOs. Display
 * names are taken from the Text of each Name value. The nested Bank member is converted with the
 * Bank-to-BankDto map declared here.
 */
using System;
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Contracts.Banks;
using Raltefen.Contracts.PaymentMethods;

namespace Raltefen.Connector.Tray.Mappings;

public class PaymentMethodMapping : Profile
{
    public PaymentMethodMapping()
    {
        CreateMap<Bank, BankDto>()
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text));

        CreateMap<PaymentMethod, PaymentMethodShortDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
            .ForMember(d => d.Account, m => m.Ignore())
            .ForMember(d => d.Type, m => m.MapFrom(s => (int)s.AccountType))
            .ForMember(d => d.Bank, m => m.MapFrom(s => s.Bank))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text))
            .ForMember(d => d.PosTerminalId, m => m.MapFrom((s, d) => s.PosTerminal != null ? (Guid?)s.PosTerminal : null));;
        
        CreateMap<PaymentMethod, PaymentMethodDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
            .ForMember(d => d.Account, m => m.Ignore())
            .ForMember(d => d.Bank, m => m.MapFrom(s => s.Bank))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text))
            .ForMember(d => d.PosTerminalId, m => m.MapFrom((s, d) => s.PosTerminal != null ? (Guid?)s.PosTerminal : null));;
    }
}
