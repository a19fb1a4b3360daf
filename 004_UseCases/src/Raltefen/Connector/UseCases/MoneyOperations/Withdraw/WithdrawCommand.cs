/*
 * Describes withdrawing a positive sum from an account: the account, the amount, the operation
 * basis, a client-side date and a comment. It is an idempotent command that yields the id of the
 * created document. It also carries permission, authorization and license requirements, which the
 * pipeline can check before the handler runs.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Abstractions.Licenses;
using Raltefen.Connector.UseCases.Abstractions.Permissions;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.MoneyOperations.Withdraw
{
    /// <summary>
    /// The attribute ties WithdrawCommandValidator to this command with a scoped lifetime.
    /// </summary>
    [ServiceRegistration(typeof(WithdrawCommandValidator), ServiceLifetime.Scoped, 0)]
    public record WithdrawCommand(
        AccountId AccountId,
        PositiveMoney Sum,
        AccountOperationBasisId AccountOperationBasisId,
        ClientDateTime OperationDate,
        string Comment) : IIdempotentCommand<DocumentId>, IPermissionRequirement, IAuthorizableQuery, IAuthorizedRequest, IRequireLicenses
    {
        /// <summary>
        /// Any means holding either the cash-withdrawal or the account-operations permission is enough; both
        /// are not required.
        /// </summary>
        public EmployeePermissions Required => EmployeePermissionFactory.Require(
           PermissionRequireType.Any,
           new[] { PermissionCode.WithdrawCash, PermissionCode.AccountOperations });
    }
}
