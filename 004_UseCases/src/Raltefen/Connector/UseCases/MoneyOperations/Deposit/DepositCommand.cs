/*
 * Describes a deposit request: the target account, a positive sum, the operation basis, the
 * client-side operation date and an optional comment, with a DocumentId as the result. Besides
 * being a command, it is marked idempotent, states its own permission requirement and takes part
 * in authorization. Its registration attribute names DepositCommandValidator.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Abstractions.Permissions;
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.UseCases.MoneyOperations.Deposit;

[ServiceRegistration(typeof(DepositCommandValidator), ServiceLifetime.Scoped, 0)]
public record DepositCommand(
    AccountId AccountId,
    PositiveMoney Sum,
    AccountOperationBasisId AccountOperationBasisId,
    ClientDateTime OperationDate,
    string? Comment) : ICommand<DocumentId>, IIdempotentCommand<DocumentId>,
        IPermissionRequirement, IAuthorizableQuery, IAuthorizedRequest
{
    /// <summary>
    /// Either permission is enough, because the type is Any. An employee with only
    /// AccountOperations still passes.
    /// </summary>
    public EmployeePermissions Required =>
        EmployeePermissionFactory.Require(
            PermissionRequireType.Any,
            new[] {
                Domain.Enums.PermissionCode.DepositCash,
                Domain.Enums.PermissionCode.AccountOperations});
}
