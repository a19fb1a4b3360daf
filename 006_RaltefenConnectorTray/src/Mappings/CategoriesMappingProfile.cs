/*
 * Configures AutoMapper conversions from the Category entity, and from tree nodes wrapping it,
 * into contract DTOs. The short, flat and tree forms take the name's Text, while the full form
 * keeps the Ru and Kk name variants.
 */
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Categories;

namespace Raltefen.Connector.Tray.Mappings;

public class CategoriesMappingProfile : Profile
{
    public CategoriesMappingProfile()
    {
        CreateMap<Category, CategoryShortDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text))
            .ForMember(d => d.ParentName, m => m.MapFrom((s, d) => s.Parent == null ? null : s.Parent.Name.Text))
            .ForMember(d => d.IsQuick, m => m.MapFrom(s => s.IsQuick));

        CreateMap<Category, CategoryDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
            .ForMember(d => d.NameRu, m => m.MapFrom(s => s.Name.Ru))
            .ForMember(d => d.NameKk, m => m.MapFrom(s => s.Name.Kk))
            .ForMember(d => d.ParentId, m => m.MapFrom((s, d) => s.Parent == null ? null : s.Parent.Id))
            .ForMember(d => d.IsQuick, m => m.MapFrom(s => s.IsQuick));

        CreateMap<Category, EntityShortDto<Guid>>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text));

        CreateMap<Utils.TreeNode<Category>, CategoryTreeNodeDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Item.Id))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Item.Name.Text))
            .ForMember(d => d.Children, m => m.MapFrom(s => s.Children))
            .ForMember(d => d.IsQuick, m => m.MapFrom(s => s.Item.IsQuick));
    }
}
