using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Contracts.AccountOperationBasises;
using Raltefen.Contracts.Accounts;
using Raltefen.Contracts.Enums;

namespace Raltefen.Connector.Tray.Mappings;

/// <summary>
/// Registered by AddPresentation: accounts, their search criteria and the operation bases.
/// </summary>
public class AccountMappingProfile : Profile
{
    public AccountMappingProfile()
    {
        CreateMap<AccountCriteriaRequest, AccountCriteria>();
        CreateMap<AccountCriteriaRequest.SearchCriteriaRequest, AccountCriteria.SearchCriteria>();
        CreateMap<AccountCriteriaRequest.FilterCriteriaRequest, AccountCriteria.FilterCriteria>()
            .ForMember(d => d.Type, m => m.MapFrom(s => (AccountType?)s.Type));

        CreateMap<Account, AccountListItemDto>()
            .ConstructUsing(s => new AccountListItemDto(s.Id.Value, s.Name.Text, s.Balance.Value, (AccountTypeEnum)s.Type,
                s.UseAsPaymentMethod, s.NegativeBalanceAllowed))
            .ForAllMembers(m => m.Ignore());

        CreateMap<Account, AccountDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id.Value))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text))
            .ForMember(d => d.Balance, m => m.MapFrom(s => s.Balance.Value))
            .ForMember(d => d.Type, m => m.MapFrom(s => (AccountTypeEnum)s.Type))
            .ForMember(d => d.AllowNegativeBalance, m => m.MapFrom(s => s.NegativeBalanceAllowed))
            .ForMember(d => d.BankId, m => m.Ignore())
            .ForMember(d => d.Cashboxes, m => m.Ignore());

        CreateMap<AccountOperationBasis, AccountOperationBasisDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id.Value))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text))
            .ForMember(d => d.BasisType, m => m.MapFrom(s => (AccountOperationBasisTypeEnum)s.BasisType))
            .ForMember(d => d.OperationType, m => m.MapFrom(s => (AccountOperationTypeEnum)s.OperationType));
    }
}
