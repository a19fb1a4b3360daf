using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Permissions;
using Microsoft.Extensions.DependencyInjection;

#pragma warning disable CS8618
namespace Raltefen.Connector.UseCases.Shifts.Open
{
	[ServiceRegistration(typeof(OpenShiftCommandHandler), ServiceLifetime.Scoped, 0)]
	public record OpenShiftCommand
	(
		CashboxId CashboxId,
		ClientDateTime Date,
		PositiveMoney AccountActualBalance
	) : ICommand<ShiftId>, ICashboxAccessRequirement, IAccessRequirement, IPermissionRequirement, IAuthorizableQuery
	{
		/// <summary>
		/// Opening a shift needs the cash-register permission.
		/// </summary>
		public EmployeePermissions Required => EmployeePermissionFactory.Require(
			PermissionRequireType.Any, 
			PermissionCode.OpenCashRegister);

		/// <summary>
		/// Explicit, since IPermissionRequirement also declares Required; access is checked against
		/// this cashbox.
		/// </summary>
		CashboxAccessBuilder ICashboxAccessRequirement.Required => AccessBuilders.ForCashbox(CashboxId);
	}
}
