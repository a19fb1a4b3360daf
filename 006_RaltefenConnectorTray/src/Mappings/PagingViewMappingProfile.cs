/*
 * Registers AutoMapper maps from plain and generic paging query requests to domain paging queries,
 * and from generic paging results to contract list results.
 */
using AutoMapper;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Contracts.Base;

namespace Raltefen.Connector.Tray.Mappings;

public class PagingViewMappingProfile : Profile
{
    public PagingViewMappingProfile()
    {
        CreateMap<PagingViewQueryRequest, PagingViewQuery>();
        CreateMap(typeof(PagingViewQueryRequest<>), typeof(PagingViewQuery<>));
        CreateMap(typeof(PagingViewResult<>), typeof(ListResult<>));
    }
}
