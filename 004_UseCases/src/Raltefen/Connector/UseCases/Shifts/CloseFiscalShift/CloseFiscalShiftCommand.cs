/*
 * Request to close the fiscal shift of one cashbox, declaring two access checks: the caller must
 * hold OpenCashRegister and must have access to that cashbox.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Abstractions.Permissions;

namespace Raltefen.Connector.UseCases.Shifts.CloseFiscalShift;

public record CloseFiscalShiftCommand(CashboxId CashboxId) : IIdempotentCommand<CloseFiscalShiftResult>,
    ICashboxAccessRequirement, IAccessRequirement, IPermissionRequirement, IAuthorizableQuery
{
    /// <summary>
    /// RequireAll means the caller must hold every listed code.
    /// </summary>
    public EmployeePermissions Required => EmployeePermissionFactory.RequireAll(new[] { PermissionCode.OpenCashRegister });

    /// <summary>
    /// Explicit implementation, since the public Required already returns the permission set; this
    /// one limits access to CashboxId.
    /// </summary>
    CashboxAccessBuilder ICashboxAccessRequirement.Required => AccessBuilders.ForCashbox(CashboxId);
}
