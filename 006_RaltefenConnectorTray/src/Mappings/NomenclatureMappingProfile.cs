using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Contracts.QuickGroups;

namespace Raltefen.Connector.Tray.Mappings;

/// <summary>
/// Registered by AddPresentation. Its maps come in with the endpoints that use them: the quick
/// group tree.
/// </summary>
public class NomenclatureMappingProfile : Profile
{
    public NomenclatureMappingProfile()
    {
        CreateMap<Utils.TreeNode<QuickGroup>, QuickGroupTreeNodeDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Item.Id))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Item.Name.Text))
            .ForMember(d => d.Children, m => m.MapFrom(s => s.Children));
    }
}
