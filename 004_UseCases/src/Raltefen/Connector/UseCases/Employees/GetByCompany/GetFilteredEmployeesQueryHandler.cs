/*
 * Lists every employee of the current user's company, archived ones included, as flat DTOs for
 * display. The company id comes from IEmployeeContext, not from the query, and the repository
 * result is projected in memory into an array.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using System.Linq;
using Raltefen.Connector.Utils;

namespace Raltefen.Connector.UseCases.Employees.GetByCompany
{
    internal class GetFilteredEmployeesQueryHandler : IQueryHandler<GetFilteredEmployeeQuery, EmployeeListItemDto[]>
    {
        private readonly IEmployeesRepository _repository;
        private readonly IEmployeeContext _context;

        public GetFilteredEmployeesQueryHandler(
            IEmployeesRepository repository
            , IEmployeeContext context)
        {
            _repository = repository;
            _context = context;
        }


        public async Task<Result<EmployeeListItemDto[]>> Handle(GetFilteredEmployeeQuery request, CancellationToken cancellationToken)
        {
            // includeArchive: true returns archived employees too; callers tell them apart by the
            // IsArchive flag on each item.
            var employees = await _repository.GetBy(
                  EmployeeSpec.ByCompany(_context.CompanyId, includeArchive: true)
                , cancellationToken);
                
            // A missing role maps to a null Role, cashbox ids are unwrapped to raw values, and
            // Phone is the user's login. Only whether an authorization code exists is exposed, not
            // the code.
            var result = employees
                .Select(a => new EmployeeListItemDto
                {
                    Id = a.Id.Value, 
                    Role = a.Role == null ? null : new EmployeeRoleDto(a.Role.Id.Value, a.Role.Name.Text, a.Role.Permissions), 
                    FullName = a.FullName,
                    Phone = a.User.Login.Value, 
                    IsArchive = a.IsArchive, 
                    CashboxIds = a.ResourceAccess.CashboxIds.Select(b => b.Value).ToArray(), 
                    AccessToSalesMode = a.ResourceAccess.AccessToSalesMode,
                    HasAuthorizationCode = a.AuthorizationCode != null
                })
                .ToArray();

            return result;
        }
    }
}
