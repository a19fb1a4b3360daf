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
		/// Either permission code is enough, because the requirement type is Any.
		/// </summary>
		public EmployeePermissions Required => EmployeePermissionFactory.Require(
			PermissionRequireType.Any, 
			PermissionCode.AvansTips, 
			PermissionCode.Casiere);

		/// <summary>
		/// Explicit, since IPermissionRequirement also declares Required; access is checked against
		/// this cashbox.
		/// </summary>
		CashboxAccessBuilder ICashboxAccessRequirement.Required => AccessBuilders.ForCashbox(CashboxId);
	}
}
