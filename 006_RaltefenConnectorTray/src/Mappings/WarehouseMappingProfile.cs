/*
 * Registers AutoMapper maps that flatten warehouse entities into contract DTOs, taking names and
 * addresses from their wrapped Text values. The map for a warehouse with resources fills Stores
 * through the WarehouseForStore map, so both maps must stay registered together.
 */
using AutoMapper;

using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Abstractions.Accesses;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Warehouses;

namespace Raltefen.Connector.Tray.Mappings;

public class WarehouseMappingProfile : Profile
{
    public WarehouseMappingProfile()
    {
        // Id, name, address and archive flag come from the wrapped Entity, while Stores comes from
        // AvailableResources.
        CreateMap<EntityAvailableResourceDto<Warehouse, WarehouseForStore>, WarehouseDto>()
            .ForMember(d => d.Id,
                m => m.MapFrom(s => s.Entity.Id))
            .ForMember(d => d.Name,
                m => m.MapFrom(s => s.Entity.Name))
            .ForMember(d => d.Address,
                m => m.MapFrom(s => s.Entity.Address.Text))
            .ForMember(d => d.Archived,
                m => m.MapFrom(s => s.Entity.IsArchive))
            .ForMember(d => d.Stores,
                m => m.MapFrom(s => s.AvailableResources));

        // Applied to each element of AvailableResources when the map above fills Stores.
        CreateMap<WarehouseForStore, StoreForWarehouseDto>()
            .ForMember(d => d.Id,
                m => m.MapFrom(s => s.Store.Id))
            .ForMember(d => d.Name,
                m => m.MapFrom(s => s.Store.Name.Text))
            .ForMember(d => d.IsMain,
                m => m.MapFrom(s => s.IsMain));

        // Short id-and-name form of a warehouse, leaving out its address and stores.
        CreateMap<Warehouse, EntityShortDto<Guid>>()
            .ForMember(d => d.Id,
                m => m.MapFrom(s => s.Id))
            .ForMember(d => d.Name,
                m => m.MapFrom(s => s.Name.Text));
    }
}
