using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Contracts.Buyers;

namespace Raltefen.Connector.Tray.Mappings;

/// <summary>
/// Buyers and their balance history for the buyer endpoints.
/// </summary>
public class BuyerMappingProfile : Profile
{
    public BuyerMappingProfile()
    {
        CreateMap<Buyer, DataContracts.Buyers.BuyerDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id.Value))
            .ForMember(d => d.Xin, m => m.MapFrom(s => s.Xin != null ? s.Xin.Value : null))
            .ForMember(d => d.PhoneNumber, m => m.MapFrom(s => s.PhoneNumber != null ? s.PhoneNumber.Value : null))
            .ForMember(d => d.Balance, m => m.MapFrom(s => s.Balance.Value));

        CreateMap<BuyerCriteriaRequest, BuyerCriteria>();
        CreateMap<BuyerCriteriaRequest.SearchCriteriaRequest, BuyerCriteria.SearchCriteria>();
        CreateMap<BuyerBalanceItemCriteriaRequest, BuyerBalanceItemCriteria>();
        CreateMap<BuyerBalanceItemCriteriaRequest.FilterCriteriaRequest, BuyerBalanceItemCriteria.FilterCriteria>();

        CreateMap<BuyerBalanceItem, BuyerBalanceItemResponse>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id.Value))
            .ForMember(d => d.OperationDate, m => m.MapFrom(s => (DateTimeOffset)s.Date))
            .ForMember(d => d.OperationType, m => m.MapFrom(s => (byte)s.OperationType))
            .ForMember(d => d.Sum, m => m.MapFrom(s => s.Sum.Value))
            .ForMember(d => d.BalanceBefore, m => m.MapFrom(s => s.BalanceBefore.Value))
            .ForMember(d => d.BalanceAfter, m => m.MapFrom(s => s.BalanceAfter.Value))
            .ForMember(d => d.BasisDocumentId, m => m.MapFrom(s => s.BasisDocument != null ? s.BasisDocument.Id.Value : (Guid?)null))
            .ForMember(d => d.BasisDocumentType, m => m.MapFrom(s => s.BasisDocument != null ? (int)s.BasisDocument.Type : (int?)null))
            .ForMember(d => d.AccountId, m => m.MapFrom(s => s.Account != null ? s.Account.Id.Value : (Guid?)null));
    }
}
