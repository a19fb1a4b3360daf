/*
 * AutoMapper profile that turns store data into the tray's store contracts. StoreDto can be built
 * from two sources. One is the flat StoreEntityDto. The other is the use-case result, which pairs
 * a Store entity with its WarehouseForStore resources. The License and WarehouseForStore maps
 * defined here can serve the nested License and Warehouses members when AutoMapper maps a parent.
 */
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Tray.DataContracts.Stores;
using Raltefen.Connector.UseCases.Stores.GetFiltered;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Stores;
using Raltefen.Contracts.Warehouses;
using UseCasesDto = Raltefen.Connector.UseCases.Abstractions.Accesses.EntityAvailableResourceDto<Raltefen.Connector.Domain.Entities.Store, Raltefen.Connector.Domain.Entities.WarehouseForStore>;


using LicenseStatusEnum = Raltefen.Contracts.Enums.LicenseStatusEnum;
using Store = Raltefen.Connector.Domain.Entities.Store;

namespace Raltefen.Connector.Tray.Mappings;

public class StoreMappingProfile : Profile
{
    public StoreMappingProfile()
    {
        // The source values are already flat, so they are copied as they are. AvailablePrices is
        // reduced to its ids.
        CreateMap<StoreEntityDto, StoreDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name))
            .ForMember(d => d.Address, m => m.MapFrom(s => s.Address))
            .ForMember(d => d.Company, m => m.MapFrom(s => s.Company))
            .ForMember(d => d.Archived, m => m.MapFrom(s => s.Archived))
            .ForMember(d => d.Warehouses, m => m.MapFrom(s => s.Warehouses))
            .ForMember(d => d.License, m => m.MapFrom(s => s.License))
            .ForMember(d => d.Cashboxes, m => m.MapFrom(s => s.Cashboxes))
            .ForMember(d => d.DefaultPriceId, m => m.MapFrom(s => s.DefaultPriceId))
            .ForMember(d => d.AvailablePriceIds,
                m => m.MapFrom(s => s.AvailablePrices.Select(x => x.Id)));

        
        // Value objects are unwrapped through their Text property. Warehouses come from
        // AvailableResources rather than from the Store entity. Cashboxes has no rule in this map,
        // unlike the map above.
        CreateMap<UseCasesDto, StoreDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Entity.Id))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Entity.Name.Text))
            .ForMember(d => d.Address, m => m.MapFrom(s => s.Entity.Address.Text))
            .ForMember(d => d.Company, m => m.MapFrom(s => s.Entity.Company.Name.Text))
            .ForMember(d => d.Archived, m => m.MapFrom(s => s.Entity.IsArchive))
            .ForMember(d => d.Warehouses, m => m.MapFrom(s => s.AvailableResources))
            .ForMember(d => d.License, m => m.MapFrom(s => s.Entity.License))
            .ForMember(d => d.DefaultPriceId, m => m.MapFrom(s => s.Entity.DefaultPrice.Id))
            .ForMember(d => d.AvailablePriceIds,
                m => m.MapFrom(s => s.Entity.AvailablePrices.Select(x => x.Id)));

        // Status comes from EffectiveStatus() and is cast to the contracts enum by its numeric
        // value. Features become an array of the underlying integer values.
        CreateMap<License, StoreDto.StoreLicenseDto>()
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name))
            .ForMember(d => d.Status, m => m.MapFrom(s => (LicenseStatusEnum)s.EffectiveStatus()))
            .ForMember(d => d.Features, m => m.MapFrom(s => s.Features.Select(f => (int)f).ToArray()))
            .ForMember(d => d.CurrentExpiring, m => m.MapFrom(s => s.CurrentExpiring))
            .ForMember(d => d.AllExpiring, m => m.MapFrom(s => s.AllExpiring))
            .ForMember(d => d.NextActivationDate, m => m.MapFrom(s => s.NextActivationDate));

        // Flattens the wrapped Warehouse into its id and name text and keeps the IsMain flag.
        CreateMap<WarehouseForStore, WarehouseForStoreDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Warehouse.Id))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Warehouse.Name.Text))
            .ForMember(d => d.IsMain, m => m.MapFrom(s => s.IsMain));
        
        // Builds a short reference that holds only the store id and name.
        CreateMap<Store, EntityShortDto<Guid>>()
                .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
                .ForMember(d => d.Name, m => m.MapFrom(s => s.Name));
        
        // Only LastSyncDate has an explicit rule, taken from LastSuccessSync.
        CreateMap<Store, StoreStatusDto>()
            .ForMember(d => d.LastSyncDate, m => m.MapFrom(s => s.LastSuccessSync));
    }
}
