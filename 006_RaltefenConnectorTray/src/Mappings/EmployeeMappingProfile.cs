using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Contracts.Companies;
using Raltefen.Contracts.Enums;
using ContractsEmployeeDto = Raltefen.Contracts.Employees.EmployeeDto;
using UseCasesEmployeeDto = Raltefen.Connector.UseCases.Employees.GetById.EmployeeDto;

namespace Raltefen.Connector.Tray.Mappings;

/// <summary>
/// Registered by AddPresentation. An employee goes out with its company, role, access flags and the
/// ids of the stores, warehouses and cashboxes it may use; the signed-in response adds the tokens
/// the caller sets.
/// </summary>
public class EmployeeMappingProfile : Profile
{
    public EmployeeMappingProfile()
    {
        CreateMap<Role, RoleInDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id.Value))
            .ForMember(d => d.Name, m => m.MapFrom(s => s.Name.Text))
            .ForMember(d => d.Permissions, m => m.MapFrom(s => s.Permissions.Select(p => (PermissionCodeEnum)p).ToArray()));

        CreateMap<Employee, ContractsEmployeeDto>()
            .ForMember(d => d.Id, m => m.MapFrom(s => s.Id.Value))
            .ForMember(d => d.Company, m => m.MapFrom(s => s.Company.Name.Text))
            .ForMember(d => d.FullName, m => m.MapFrom(s => s.FullName))
            .ForMember(d => d.Phone, m => m.MapFrom(s => s.User.Login.Value))
            .ForMember(d => d.Role, m => m.MapFrom(s => s.Role))
            .ForMember(d => d.RoleInCompany, m => m.MapFrom(s => s.Role))
            .ForMember(d => d.Stores, m => m.MapFrom(s => s.ResourceAccess.StoreIds.Select(x => new AccessDto { Id = x.Value }).ToArray()))
            .ForMember(d => d.Cashboxes, m => m.MapFrom(s => s.ResourceAccess.CashboxIds.Select(x => new AccessDto { Id = x.Value }).ToArray()))
            .ForMember(d => d.Warehouses, m => m.MapFrom<EmployeeWarehousesResolver>())
            .ForMember(d => d.AccessToSalesMode, m => m.MapFrom(s => s.ResourceAccess.AccessToSalesMode))
            .ForMember(d => d.AccessToCabinet, m => m.MapFrom(s => s.ResourceAccess.AccessToCabinet))
            .ForMember(d => d.IsArchive, m => m.MapFrom(s => s.IsArchive))
            .ForMember(d => d.AuthorizationCode, m => m.MapFrom(s => s.AuthorizationCode));

        // Auth is filled by the controller before the employee is mapped onto the response.
        CreateMap<Employee, AuthorizedEmployeeResponse>()
            .IncludeBase<Employee, ContractsEmployeeDto>()
            .ForMember(d => d.Auth, m => m.Ignore());

        CreateMap<UseCasesEmployeeDto, ContractsEmployeeDto>()
            .IncludeMembers(s => s.Employee)
            .ForMember(d => d.Stores, m => m.MapFrom(s => s.StoreIds.Select(x => new AccessDto { Id = x.Value }).ToArray()))
            .ForMember(d => d.Cashboxes, m => m.MapFrom(s => s.CashboxIds.Select(x => new AccessDto { Id = x.Value }).ToArray()))
            .ForMember(d => d.Warehouses, m => m.MapFrom(s => s.WarehouseIds.Select(x => new AccessDto { Id = x.Value }).ToArray()))
            .ForMember(d => d.AccessToSalesMode, m => m.MapFrom(s => s.AccessToSalesMode))
            .ForMember(d => d.AccessToCabinet, m => m.MapFrom(s => s.AccessToCabinet));
    }
}
