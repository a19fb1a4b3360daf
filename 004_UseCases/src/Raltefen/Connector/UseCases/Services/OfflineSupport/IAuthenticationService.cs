/*
 * Declares the authentication contract. A phone and password sign-in yields a user profile. That
 * user, or a code alone, is then authorized for a company to obtain an employee profile. Logout
 * names both the phone login and the employee id. Each operation returns an OperationError value
 * on failure and accepts a cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.OfflineSupport
{
    public interface IAuthenticationService
    {
        Task<Result<UserProfile, OperationError>> Authenticate(Phone login, string password, CancellationToken ct);

        Task<Result<EmployeeProfile, OperationError>> AuthorizeEmployee(User user, CompanyId companyId, CancellationToken ct);
        
        Task<Result<EmployeeProfile, OperationError>> AuthorizeByCode(string code, CompanyId companyId, CancellationToken ct);
        
        Task<UnitResult<OperationError>> LogoutAsync(Phone login, EmployeeId employeeId, CancellationToken ct);

        /// <summary>
        /// Result of Authenticate, holding the user id and the name.
        /// </summary>
        public record UserProfile(
            UserId UserId,
            string Name);

        /// <summary>
        /// Result of both authorization methods: the employee's identity, role, the store,
        /// warehouse and cashbox ids it is linked to, two access flags and an authorization code.
        /// </summary>
        public record EmployeeProfile(
            EmployeeId EmployeeId,
            UserId UserId,
            Phone UserLogin,
            string UserFullName,
            Role Role,
            StoreId[] Stores,
            WarehouseId[] Warehouses,
            CashboxId[] Cashboxes,
            bool AccessToSalesMode,
            bool AccessToCabinet,
            string AuthorizationCode);
    }
}
