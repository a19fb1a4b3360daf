/*
 * Configures AutoMapper translations between cashbox domain entities and the tray's data
 * contracts, for list rows, detail views, short references, bind status and connection state. When
 * a parent map such as Cashbox to CashboxListItemDto fills License, FiscalizationSettings or
 * Settings, AutoMapper uses the matching nested maps registered in this profile. Settings also map
 * back from the DTO to the entity, so an edited settings DTO can be turned into a CashboxSettings
 * value.
 */
using System;
using System.Linq;
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Cashboxes;
using Raltefen.Contracts.Enums;
using Raltefen.Connector.Tray.DataContracts.Cashboxes;
using Raltefen.Connector.UseCases.Cashboxes.GetState;

namespace Raltefen.Connector.Tray.Mappings
{
    public class CashboxMappingProfile: Profile
    {
        public CashboxMappingProfile()
        {
            #region CashboxList
            // Name is flattened from the Text of the Name value object. IsFiscalized is false when
            // FiscalizationSettings is null instead of throwing, and true only when the settings
            // exist and IsEnabled is set.
            CreateMap<Cashbox, CashboxListItemDto>()
                .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
                .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text))
                .ForMember(d => d.Store, m => m.MapFrom(s => s.Store))
                .ForMember(d => d.IsFiscalized, m => m.MapFrom(s => s.FiscalizationSettings != null && s.FiscalizationSettings.IsEnabled))
                .ForMember(d => d.FiscalizationSettings, m => m.MapFrom(s => s.FiscalizationSettings))
                .ForMember(d => d.License, m => m.MapFrom(s => s.License))
                .ForMember(d => d.Settings, m => m.MapFrom(s => s.Settings))
                .ForMember(d => d.IsBind, m => m.MapFrom(s => s.IsBound()));
            
            // Status comes from EffectiveStatus() rather than a stored field. Features become an
            // int array of the enum values, so members with values 1 and 3 give [1, 3].
            CreateMap<License, CashboxListItemDto.CashboxLicenseDto>()
                .ForMember(d => d.Name, m => m.MapFrom(s => s.Name))
                .ForMember(d => d.Status, m => m.MapFrom(s => s.EffectiveStatus()))
                .ForMember(d => d.Features, m => m.MapFrom(s => s.Features.Select(f => (int)f).ToArray()))
                .ForMember(d => d.CurrentExpiring, m => m.MapFrom(s => s.CurrentExpiring))
                .ForMember(d => d.AllExpiring, m => m.MapFrom(s => s.AllExpiring))
                .ForMember(d => d.NextActivationDate, m => m.MapFrom(s => s.NextActivationDate));

            // Token is ignored, so it is never copied from the entity and keeps its default value
            // in the list DTO.
            CreateMap<FiscalizationSettings, CashboxListItemDto.FiscalizationSettingsDto>()
                .ForMember(d => d.CashboxUniqueNumber, m => m.MapFrom(s => s.CashboxUniqueNumber))
                .ForMember(d => d.IntegrationSystem, m => m.MapFrom(s => s.IntegrationSystem))
                .ForMember(d => d.Token, m => m.Ignore());
            
            CreateMap<CashboxSettings, CashboxListItemDto.CashboxSettingsDto>()
                .ForMember(d => d.DisplayReceipt, m => m.MapFrom(s => s.DisplayReceipt))
                .ForMember(d => d.AutoPrintReceipt, m => m.MapFrom(s => s.AutoPrintReceipt))
                .ForMember(d => d.AutoOpenCashDrawer, m => m.MapFrom(s => s.AutoOpenCashDrawer))
                .ForMember(d => d.ShowPhotos, m => m.MapFrom(s => s.ShowPhotos));
            
            // This is the reverse of the previous map, copying the same four flags from the DTO
            // onto the entity.
            CreateMap<CashboxListItemDto.CashboxSettingsDto, CashboxSettings>()
                .ForMember(d => d.DisplayReceipt, m => m.MapFrom(s => s.DisplayReceipt))
                .ForMember(d => d.AutoPrintReceipt, m => m.MapFrom(s => s.AutoPrintReceipt))
                .ForMember(d => d.AutoOpenCashDrawer, m => m.MapFrom(s => s.AutoOpenCashDrawer))
                .ForMember(d => d.ShowPhotos, m => m.MapFrom(s => s.ShowPhotos));
            #endregion

            #region CashboxDetails
            // This mirrors the list mapping with the same Name flattening and IsFiscalized rule,
            // but it maps no Settings member.
            CreateMap<Cashbox, CashboxDto>()
                .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
                .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text))
                .ForMember(d => d.Store, m => m.MapFrom(s => s.Store))
                .ForMember(d => d.IsFiscalized, m => m.MapFrom(s => s.FiscalizationSettings != null && s.FiscalizationSettings.IsEnabled))
                .ForMember(d => d.FiscalizationSettings, m => m.MapFrom(s => s.FiscalizationSettings))
                .ForMember(d => d.License, m => m.MapFrom(s => s.License))
                .ForMember(d => d.IsBind, m => m.MapFrom(s => s.IsBound()));
            
            // Login is ignored and is never filled from the entity.
            CreateMap<FiscalizationSettings, CashboxDto.FiscalizationSettingsDto>()
                .ForMember(d => d.CashboxUniqueNumber, m => m.MapFrom(s => s.CashboxUniqueNumber))
                .ForMember(d => d.Login, m => m.Ignore())
                .ForMember(d => d.IntegrationSystem, m => m.MapFrom(s => s.IntegrationSystem));
            
            CreateMap<License, CashboxDto.CashboxLicenseDto>()
                .ForMember(d => d.Name, m => m.MapFrom(s => s.Name))
                .ForMember(d => d.Status, m => m.MapFrom(s => s.EffectiveStatus()))
                .ForMember(d => d.Features, m => m.MapFrom(s => s.Features.Select(f => (int)f).ToArray()))
                .ForMember(d => d.CurrentExpiring, m => m.MapFrom(s => s.CurrentExpiring))
                .ForMember(d => d.AllExpiring, m => m.MapFrom(s => s.AllExpiring))
                .ForMember(d => d.NextActivationDate, m => m.MapFrom(s => s.NextActivationDate));
            #endregion

            // This map has no explicit members, so AutoMapper matches request properties to
            // criteria properties by name.
            CreateMap<CashboxCriteriaRequest, CashboxCriteria>();
            
            // This builds a minimal id and name reference, using the same Name.Text flattening as
            // the other maps.
            CreateMap<Cashbox, EntityShortDto<Guid>>()
                .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
                .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text));
            
            // BindDate is renamed from BindingDate, and the remaining members map by name
            // convention.
            CreateMap<Cashbox, CashboxBindStatusDto>()
                .ForMember(d => d.BindDate, m => m.MapFrom(s => s.BindingDate));
            
            // Both imported namespaces define CashboxStateDto, so the types are qualified here to
            // avoid an ambiguous reference.
            CreateMap<UseCases.Cashboxes.GetState.CashboxStateDto, DataContracts.Cashboxes.CashboxStateDto>()
                .ForMember(d => d.IsOnline, m => m.MapFrom(s => s.IsOnline))
                .ForMember(d => d.CountInQueue, m => m.MapFrom(s => s.CountInQueue));
        }
    }
}
